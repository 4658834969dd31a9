/*
 * Row type for the transactions report by category and allocation. Each entry is joined to its
 * allocation rows, and each allocation to its case and cost center. The entry's category and the
 * allocation's category are each joined to a parent through separate alias types. The category
 * overrides switch on nrVersao: below 3 they return the entry's category through the base, and
 * from 3 upward they return the allocation's category from the Ver3 properties. Setting vlAlocacao
 * or vlAlocacaoPago overwrites the backing fields of vlValorLancamento and vlValorLiquido, so the
 * row's amounts become the allocated share.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Because the join to allocations is a left outer join, an entry with several allocations
    /// yields several rows. An entry without allocations still yields one row, with its allocation
    /// fields at their defaults.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.LeftOuterJoin, typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdLancamentoFinanceiro")]
    [JoinAttribute(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdProcesso", JoinType.LeftOuterJoin, typeof(MProcesso), "cdProcesso")]
    [JoinAttribute(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdCentroDeCusto", JoinType.LeftOuterJoin, typeof(TORMETO.LawOffice.Messages.Modulo.GER.MGERCentroCusto), "cdCentroCusto")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento1Ajustado), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(_MMONCategoriaLancamento1Ajustado), "cdCategoriaLancamentoPai", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2Ajustado), "cdCategoriaLancamento")]
    public class MRptTransacoesPorCategoriaEAlocacao : MRptTransacoesPorCategoriaBase
    {
        [DataReference(typeof(MMONCategoriaLancamento), "nrTipoDeCategoriaPadrao")]
        public override TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao
        {
            get
            {
                // For example, nrVersao 2 reads the entry's category type, and nrVersao 3 or
                // higher reads the allocation's. The setter always writes the base value, which
                // this getter reads only below version 3.
                if (nrVersao < 3) return base.nrTipoDeCategoriaPadrao;
                else return nrTipoDeCategoriaPadraoVer3;
            }
            set { base.nrTipoDeCategoriaPadrao = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public override string dsCategoriaLancamento
        {
            get
            {
                if (nrVersao < 3) return base.dsCategoriaLancamento;
                else return dsCategoriaLancamentoVer3;
            }
            set { base.dsCategoriaLancamento = value; }
        }
        [DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
        public override string dsCategoriaLancamentoPai
        {
            get
            {
                if (nrVersao < 3) return base.dsCategoriaLancamentoPai;
                else return dsCategoriaLancamentoPaiVer3;
            }
            set { base.dsCategoriaLancamentoPai = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "nrTipoCategoriaLancamento")]
        public override TipoCategoriaLancamento nrTipoCategoriaLancamento
        {
            get
            {
                if (nrVersao < 3) return base.nrTipoCategoriaLancamento;
                else return nrTipoCategoriaLancamentoVer3;
            }
            set { base.nrTipoCategoriaLancamento = value; }
        }
        [DataReference(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento")]
        public override int cdCategoriaLancamento
        {
            get
            {
                // This uses the same version switch. From version 3 onward the code is the
                // allocation's category rather than the entry's, so rows of one entry can fall
                // under different categories.
                if (nrVersao < 3) return base.cdCategoriaLancamento;
                else return cdCategoriaLancamentoVer3;
            }
            set { base.cdCategoriaLancamento = value; }
        }
        /// <summary>
        /// The Ver3 properties are filled from the allocation's category
        /// (_MMONCategoriaLancamento1Ajustado) and its parent (_MMONCategoriaLancamento2Ajustado).
        /// The version-dependent overrides above return these values.
        /// </summary>
        [DataReference(typeof(_MMONCategoriaLancamento1Ajustado), "nrTipoDeCategoriaPadrao")]
        public TipoDeCategoriaPadrao nrTipoDeCategoriaPadraoVer3
        {
            get { return _nrTipoDeCategoriaPadraoVer3; }
            set { _nrTipoDeCategoriaPadraoVer3 = value; }
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdCategoriaLancamento")]
        public int cdCategoriaLancamentoVer3
        {
            get { return _cdCategoriaLancamentoVer3; }
            set { _cdCategoriaLancamentoVer3 = value; }
        }
        [DataReference(typeof(_MMONCategoriaLancamento1Ajustado), "dsNome")]
        public string dsCategoriaLancamentoVer3
        {
            get { return _dsCategoriaLancamentoVer3; }
            set { _dsCategoriaLancamentoVer3 = value; }
        }
        [DataReference(typeof(_MMONCategoriaLancamento2Ajustado), "dsNome")]
        public string dsCategoriaLancamentoPaiVer3
        {
            get { return _dsCategoriaLancamentoPaiVer3; }
            set { _dsCategoriaLancamentoPaiVer3 = value; }
        }
        [DataReference(typeof(_MMONCategoriaLancamento1Ajustado), "nrTipoCategoriaLancamento")]
        public TipoCategoriaLancamento nrTipoCategoriaLancamentoVer3
        {
            get { return _nrTipoCategoriaLancamentoVer3; }
            set { _nrTipoCategoriaLancamentoVer3 = value; }
        }

        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdLancamentoFinanceiroAlocacao")]
        public int cdLancamentoFinanceiroAlocacao
        {
            get { return _cdLancamentoFinanceiroAlocacao; }
            set { _cdLancamentoFinanceiroAlocacao = value; }
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "cdCentroDeCusto")]
        public int cdCentroDeCusto
        {
            get { return _cdCentroDeCusto; }
            set { _cdCentroDeCusto = value; }
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "vlPercentual")]
        public decimal vlPercentual
        {
            get { return _vlPercentual; }
            set { _vlPercentual = value; }
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "vlAlocacao")]
        public decimal vlAlocacao
        {
            get
            {
                return _vlAlocacao;
            }
            set
            {
                _vlAlocacao = value;
                // Both the gross and net amounts become the allocated value. For example,
                // vlAlocacao 400 makes vlValorLancamento and vlValorLiquido both 400.
                _vlValorLiquido = _vlValorLancamento = value;
            }
        }
        /// <summary>
        /// Assignment order matters. If this is set after vlAlocacao, the net amount becomes the
        /// paid share while the gross amount stays at the allocated share. If it is set before
        /// vlAlocacao, vlAlocacao overwrites the net amount.
        /// </summary>
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "vlAlocacaoPago")]
        public decimal vlAlocacaoPago
        {
            get
            {
                return _vlAlocacaoPago;
            }
            set
            {
                _vlAlocacaoPago = value;
                //Utiliza-se este pois a alocação pago é uma porcentagem que eu já apliquei em cima do valor líquido do lançamento
                _vlValorLiquido = value;
            }
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao), "nrSerie")]
        public int nrSerieAlocacao
        {
            get { return _nrSerieAlocacao; }
            set { _nrSerieAlocacao = value; }
        }
        [DataReference(typeof(MProcesso), "cdProcesso")]
        public override int cdProcesso
        {
            get { return base.cdProcesso; }
            set { base.cdProcesso = value; }
        }
        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsTituloProcesso
        {
            // When no title is loaded, a label is built from the two process numbers. For example,
            // external "123" with no internal number gives "123 - [sem interno]".
            get { return _dsTituloProcesso ?? ((dsNumeroExternoProcesso ?? "[sem externo]") + " - " + (dsNumeroInternoProcesso ?? "[sem interno]")); }
            set { _dsTituloProcesso = value; }
        }
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNumeroExternoProcesso
        {
            get;
            set;
        }
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string dsNumeroInternoProcesso
        {
            get;
            set;
        }
        [DataReference(typeof(TORMETO.LawOffice.Messages.Modulo.GER.MGERCentroCusto), "dsCentroCusto")]
        public string dsCentroCusto
        {
            get { return _dsCentroCusto; }
            set { _dsCentroCusto = value; }
        }
        [NoAutoDataLayerFillAttribute()]
        public string dsTipoAlocacao
        {
            get
            {
                // A cost center takes precedence over a case. The label is "[Sem Alocação]" only
                // when both codes are still int.MinValue.
                return cdCentroDeCusto == int.MinValue ? (cdProcesso == int.MinValue ? "[Sem Alocação]" : "Caso") : "Centro de Custo";
            }
        }
        [NoAutoDataLayerFillAttribute()]
        public string dsAlocacao
        {
            get
            {
                // This uses the same precedence as dsTipoAlocacao but returns the cost center name
                // or the process title. The title itself may be the fallback built from the
                // process numbers.
                return cdCentroDeCusto == int.MinValue ? (cdProcesso == int.MinValue ? "[Sem Alocação]" : dsTituloProcesso) : dsCentroCusto;
            }
        }

        /// <summary>
        /// These overrides read private fields in this class instead of the base's. Because they
        /// are not auto-filled, they keep decimal.MinValue unless vlAlocacao, vlAlocacaoPago or a
        /// direct assignment sets them.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLancamento
        {
            get
            {
                return _vlValorLancamento;
            }
            set
            {
                _vlValorLancamento = value;
            }
        }
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLiquido
        {
            get
            {
                return _vlValorLiquido;
            }
            set
            {
                _vlValorLiquido = value;
            }
        }

        /// <summary>
        /// The int.MinValue and decimal.MinValue defaults mark allocation values not filled, as for
        /// an entry with no allocation row. dsTipoAlocacao and dsAlocacao test the cost center
        /// against this default.
        /// </summary>
        private int _cdLancamentoFinanceiroAlocacao = int.MinValue;

        private decimal _vlPercentual = decimal.MinValue;
        private int _cdCentroDeCusto = int.MinValue;
        private decimal _vlAlocacao = decimal.MinValue;
        private decimal _vlAlocacaoPago = decimal.MinValue;
        private int _nrSerieAlocacao = int.MinValue;

        private TipoDeCategoriaPadrao _nrTipoDeCategoriaPadraoVer3 = TipoDeCategoriaPadrao.None;
        private int _cdCategoriaLancamentoVer3 = int.MinValue;
        private TipoCategoriaLancamento _nrTipoCategoriaLancamentoVer3 = TipoCategoriaLancamento.None;

        private decimal _vlValorLancamento = decimal.MinValue;
        private decimal _vlValorLiquido = decimal.MinValue;

        private string _dsTituloProcesso;
        private string _dsCentroCusto;

        private string _dsCategoriaLancamentoVer3;
        private string _dsCategoriaLancamentoPaiVer3;
    }
}
