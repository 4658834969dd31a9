/*
 * Extends a financial entry with the amounts of the payment being made against it: paid value,
 * discount, fine, interest and adjustment. The data layer fills none of them, so callers assign
 * them after loading. Each starts at Decimal.MinValue, meaning not entered. The ds* properties
 * turn each amount into a display string.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Esta classe, utilizada por frmAdicionarLancamentoFinanceiro, irá receber os dados
    /// de lançamentos, dos quais o seu saldo em valor líquido é maior que a soma do valor
    /// líquido dos seus devedores.
    /// </summary>
    [Serializable]
    public class MMONLancamentoFinanceiroReceberASerPago : MMONLancamentoFinanceiro
    {
        #region Atributos

        /// <summary>
        /// Decimal.MinValue marks an amount the caller has not supplied; zero is a valid entered
        /// amount.
        /// </summary>
        private decimal _vlValorLancamentoPago = Decimal.MinValue;
        private decimal _vlDesconto = Decimal.MinValue;
        private decimal _vlValorMulta = Decimal.MinValue;
        private decimal _vlValorJuros = Decimal.MinValue;
        private decimal _vlValorAjuste = Decimal.MinValue;

        #endregion

        #region Propriedades

        /// <summary>
        /// Excluded from automatic fill, so it reads Decimal.MinValue unless code assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlDesconto
        {
            get { return _vlDesconto; }
            set { _vlDesconto = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlValorLancamentoPago
        {
            get { return _vlValorLancamentoPago; }
            set { _vlValorLancamentoPago = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlValorMulta
        {
            get { return _vlValorMulta; }
            set { _vlValorMulta = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlValorJuros
        {
            get { return _vlValorJuros; }
            set { _vlValorJuros = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlValorAjuste
        {
            // Returns the raw marker, unlike the adjustment in MMONLancamentoFinanceiro2ASerPago,
            // so any sum over these amounts must test for Decimal.MinValue itself.
            get { return _vlValorAjuste; }
            set { _vlValorAjuste = value; }
        }
        /// <summary>
        /// The display strings show the Real symbol whatever the entry's currency. An unset value
        /// formats as zero.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsValorDesconto
        {
            get {
                // Uses the #,##0.00 format with the current culture's separators, so 1500 shows as
                // the symbol followed by 1,500.00 under comma grouping.
                return String.Format("{0}{1:#,##0.00}",
                (BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
                vlDesconto.ZeroIfMinValue());
            }
        }
        [NoAutoDataLayerFill]
        public string dsValorLancamentoPago     
        {
            get
            {
                return String.Format("{0}{1:#,##0.00}",
                (BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
                vlValorLancamentoPago.ZeroIfMinValue());
            }
        }
        [NoAutoDataLayerFill]
        public string dsValorMulta
        {
            get {
                return String.Format("{0}{1:#,##0.00}",
                (BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
                vlValorMulta.ZeroIfMinValue());
            }
        }
        [NoAutoDataLayerFill]
        public string dsValorJuros
        {
            get {
                return String.Format("{0}{1:#,##0.00}",
                (BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
                vlValorJuros.ZeroIfMinValue());
            }
        }
        [NoAutoDataLayerFill]
        public string dsValorAjuste
        {
            get {
                // ZeroIfMinValue is needed here because the vlValorAjuste getter passes the unset
                // marker through unchanged.
                return String.Format("{0}{1:#,##0.00}",
                (BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
                vlValorAjuste.ZeroIfMinValue());
            }
        }

        #endregion
    }
}
