/*
 * Flat read model for calculating accumulated tax, loaded from TMONFechamentoClienteFaturamento.
 * The two inner joins chain that table through MMONFechamentoCliente to MMONFechamentoImposto on
 * cdFechamentoCliente. The result has one row for each pairing of a billing row with a tax row of
 * the same closing, and billings without a closing or a tax row drop out. Fields marked
 * DataReference are filled from the joined types. The two NoAutoDataLayerFill properties are never
 * loaded and are derived from the filled values each time they are read.
 */
using System;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TMONFechamentoClienteFaturamento")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MMONFechamentoClienteFaturamento), "cdFechamentoCliente", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MMONFechamentoCliente), "cdFechamentoCliente", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MMONFechamentoImposto), "cdFechamentoCliente")]
    public class MMONFechamentoClienteCalculoAcumuladoImposto : TORMETO.Framework.IMessage {
        /// <summary>
        /// Each field starts at MinValue, the marker the surrounding classes compare against to
        /// mean "not filled", as vlDescontoCalculado does in MMONFechamentoClienteFaturamento.
        /// </summary>
        private int _cdFechamentoClienteFaturamento = Int32.MinValue;
        public int cdFechamentoClienteFaturamento { get { return _cdFechamentoClienteFaturamento; } set { _cdFechamentoClienteFaturamento = value; } }

        private decimal _vlFaturadoBruto = decimal.MinValue;
        public decimal vlFaturadoBruto { get { return _vlFaturadoBruto; } set { _vlFaturadoBruto = value; } }

        private decimal _vlFaturadoLiquido = decimal.MinValue;
        public decimal vlFaturadoLiquido { get { return _vlFaturadoLiquido; } set { _vlFaturadoLiquido = value; } }

        private decimal _vlDesconto = decimal.MinValue;
        public decimal vlDesconto { get { return _vlDesconto; } set { _vlDesconto = value; } }

        /* --------- referencias ---------- */
        private int _cdImpostoRetidoNaFonte = Int32.MinValue;
        /// <summary>
        /// The value comes from the joined MMONFechamentoImposto row, not from the billing table,
        /// so it differs between rows that share one billing.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoImposto), "cdImpostoRetidoNaFonte")]
        public int cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }

        private decimal _vlMinimoCalculo = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoImposto), "vlMinimoCalculo")]
        public decimal vlMinimoCalculo { get { return _vlMinimoCalculo; } set { _vlMinimoCalculo = value; } }

        private decimal _vlMinimoRetencao = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoImposto), "vlMinimoRetencao")]
        public decimal vlMinimoRetencao { get { return _vlMinimoRetencao; } set { _vlMinimoRetencao = value; } }

        private decimal _vlAliquota = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoImposto), "vlAliquota")]
        public decimal vlAliquota { get { return _vlAliquota; } set { _vlAliquota = value; } }

        private decimal _vlImpostoCalculado = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoImposto), "vlImpostoCalculado")]
        public decimal vlImpostoCalculado { get { return _vlImpostoCalculado; } set { _vlImpostoCalculado = value; } }

        private decimal _vlImposto = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoCliente), "vlImposto")]
        public decimal vlImposto { get { return _vlImposto; } set { _vlImposto = value; } }

        private decimal _vlGrossUp = decimal.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MMONFechamentoCliente), "vlGrossUp")]
        public decimal vlGrossUp { get { return _vlGrossUp; } set { _vlGrossUp = value; } }

        /// <summary>
        /// vlAliquota is a percentage, so it is divided by 100 and applied to the liquid amount
        /// plus vlImposto, with no rounding. For example, aliquota 1.5, liquid 1000 and vlImposto
        /// 50 give 0.015 × 1050 = 15.75.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public decimal vlImpostoCalculadoIndividual { get { return this.vlAliquota / 100M * (this.vlFaturadoLiquido + this.vlImposto); } }

        /// <summary>
        /// This adds this row's single calculated tax back onto the liquid amount, for example 1000
        /// + 15 = 1015, with no rounding.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public decimal vlValorLiquidoSemImpostoCalculado { get { return this.vlFaturadoLiquido + this.vlImpostoCalculado; } }
    }
}
