/*
 * Extends MVDESLancamentoBase with dsCategoriaLancamento, which its attributes take from the
 * dsNome column of MMONCategoriaLancamento through an inner join on cdCategoriaLancamento. It also
 * adds four related objects and arrays marked NoAutoDataLayerFill. Those four are not
 * column-mapped and start as null, so code reading them must handle null until something assigns
 * them.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Join(typeof(MVDESLancamento), "cdCategoriaLancamento", JoinType.InnerJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Serializable]
    public class MVDESLancamento : MVDESLancamentoBase
    {
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        [ColumnAttributes("dsCategoriaLancamento", typeof(string), false)]
        public string dsCategoriaLancamento
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public MDESLancamentoContasPagar ContasAPagar
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public MDESLancamentoValorDadoComplementar[] DadosComplementares
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public MDESLancamentoContrato[] Contratos
        {
            get;
            set;
        }

        /// <summary>
        /// Anexos is the only one here with an explicit backing field, yet it behaves like the
        /// neighbouring auto-properties: a plain get and set with a null default.
        /// </summary>
        private MAnexoBase[] _anexos;
        [NoAutoDataLayerFill]
        public MAnexoBase[] Anexos
        {
            get { return _anexos; }
            set { _anexos = value; }
        }
    }
}
