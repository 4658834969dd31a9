/*
 * Row type for TREMRegraEImposto describing a rule or tax. It holds a context, category, parent
 * code, validity dates, name, type text, a JSON text of the object, and category and source codes.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMRegraEImposto")]
    public class MREMRegraEImposto : IMessage 
    {
        ConfiguracaoRemuneracao _nrConfiguracaoRemuneracao;

        [Identity, PrimaryKey]
        public int cdRegraEImposto {get; set;}
        public ContextoAssociacaoReferencia nrContexto { get; set; }
        public int cdCategoria { get; set; }
        public int cdPai { get; set; }
        /// <summary>
        /// If left unset, both dates stay at DateTime.MinValue.
        /// </summary>
        public DateTime dtVigenciaInicio { get; set; }
        public DateTime dtVigenciaFim { get; set; }
        public string dsNome { get; set; }
        public string dsTipo { get; set; }
        public string dsObjetoJson { get; set; }
        public int cdCategoriaLancamento { get; set; }
        public int cdFontePagRecDoImposto { get; set; }
        /// <summary>
        /// Uses an explicit backing field but behaves the same as the auto properties around it.
        /// </summary>
        public ConfiguracaoRemuneracao nrConfiguracaoRemuneracao { get{ return _nrConfiguracaoRemuneracao; } set{_nrConfiguracaoRemuneracao = value;} }

        ///Construtor
        public MREMRegraEImposto()
        {
            // Five int codes start at int.MinValue so that unset ones differ from 0. An unset
            // cdPai therefore reads int.MinValue, not 0.
            this.cdRegraEImposto = int.MinValue;
            this.cdPai = int.MinValue;
            this.cdCategoria = int.MinValue;
            this.cdFontePagRecDoImposto = int.MinValue;
            this.cdCategoriaLancamento = int.MinValue;
        }
    }
}
