/*
 * Row type for the transactions-by-category report. It joins each entry to its category and,
 * through the _MMONCategoriaLancamento2 alias, to that category's parent. It then overrides the
 * base class's category properties to bind them to those joined columns.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
    public class MRptTransacoesPorCategoria : MRptTransacoesPorCategoriaBase
    {
        [DataReference(typeof(MMONCategoriaLancamento), "nrTipoDeCategoriaPadrao")]
        public override TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao
        {
            get { return base.nrTipoDeCategoriaPadrao; }
            set { base.nrTipoDeCategoriaPadrao = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public override string dsCategoriaLancamento
        {
            // A null name, as for an entry with no matching category, is reported as "[Sem
            // categoria]".
            get { return base.dsCategoriaLancamento ?? "[Sem categoria]"; }
            set { base.dsCategoriaLancamento = value; }
        }
        [DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
        public override string dsCategoriaLancamentoPai
        {
            get { return base.dsCategoriaLancamentoPai; }
            set { base.dsCategoriaLancamentoPai = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento))]
        public override TipoCategoriaLancamento nrTipoCategoriaLancamento
        {
            get { return base.nrTipoCategoriaLancamento; }
            set { base.nrTipoCategoriaLancamento = value; }
        }
    }
}
