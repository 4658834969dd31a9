/*
 * Extends the financial entry with the figures of its paid counterpart,
 * MMONLancamentoFinanceiro2ASerPago, joined on cdLancamentoFinanceiro. It also adds read-only
 * properties that turn those figures into display strings and a net surcharge. The joined values
 * are the properties marked DataReference. The computed ones are marked NoAutoDataLayerFill, so
 * the data layer leaves them out when filling and they are worked out on each read.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System.Web.Services;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Because this is a left outer join, entries with no matching paid record are still returned.
    /// </summary>
    [Serializable]
    [Join(typeof(MMONLancamentoFinanceiroDetalhado), "cdLancamentoFinanceiro", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MMONLancamentoFinanceiro2ASerPago), "cdLancamentoFinanceiro")]
    public class MMONLancamentoFinanceiroDetalhado : MMONLancamentoFinanceiro
    {
        #region Populate Value
        /// <summary>
        /// Each joined field starts at MinValue, which marks that it holds no value.
        /// vlValorJurosMultaDesconto relies on that marker for the decimal fields.
        /// </summary>
        public int _cdLancamentoFinanceiro2 = int.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public int cdLancamentoFinanceiro2 { get { return _cdLancamentoFinanceiro2; } set { _cdLancamentoFinanceiro2 = value; } }

        /// <summary>
        /// vlValorLancamentoPago takes no part in vlValorJurosMultaDesconto. The net surcharge sums
        /// only the fine, interest, adjustment and discount.
        /// </summary>
        private decimal _vlValorLancamentoPago = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlValorLancamentoPago { get { return _vlValorLancamentoPago; } set { _vlValorLancamentoPago = value; } }

        private decimal _vlDesconto = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlDesconto { get { return _vlDesconto; } set { _vlDesconto = value; } }

        private decimal _vlValorMulta = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlValorMulta { get { return _vlValorMulta; } set { _vlValorMulta = value; } }

        private decimal _vlValorJuros = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlValorJuros { get { return _vlValorJuros; } set { _vlValorJuros = value; } }

        private decimal _vlValorAjuste = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlValorAjuste { get { return _vlValorAjuste; } set { _vlValorAjuste = value; } }

        /// <summary>
        /// vlValorNovoLancamento and cdLancamentoFinanceiroGerado are only carried over from the
        /// joined record, and nothing in this class computes from them.
        /// </summary>
        private decimal _vlValorNovoLancamento = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public decimal vlValorNovoLancamento { get { return _vlValorNovoLancamento; } set { _vlValorNovoLancamento = value; } }

        private int _cdLancamentoFinanceiroGerado = int.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public int cdLancamentoFinanceiroGerado { get { return _cdLancamentoFinanceiroGerado; } set { _cdLancamentoFinanceiroGerado = value; } }

        private DateTime _dtInclusao = DateTime.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public DateTime dtInclusao { get { return _dtInclusao; } set { _dtInclusao = value; } }

        private int _nrSerieOriginal = int.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago))]
        public int nrSerieOriginal { get { return _nrSerieOriginal; } set { _nrSerieOriginal = value; } }
        #endregion

        #region Complementos que não estão no banco de dados
        /// <summary>
        /// Each dsValor property puts the translated MoedaSigla entry for Moeda.Real in front of
        /// the value formatted as #,##0.00. For example, 1234.5 becomes the symbol followed by
        /// 1,234.50 under an English culture, because string.Format without a provider uses the
        /// current culture's separators.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsValorDesconto
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlDesconto);
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorLancamentoPago
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorLancamentoPago);
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorMulta
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorMulta);
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorJuros
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorJuros);
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorAjuste
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorAjuste);
            }
        }

        /// <summary>
        /// Net charge on top of the paid amount: fine plus interest plus adjustment, minus
        /// discount. Example: 10 + 5 + 2 - 3 = 14. Any of these still at decimal.MinValue
        /// counts as zero.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlValorJurosMultaDesconto
        {
            get
            {
                // Example with the fine and adjustment unset, interest 5 and discount 3: 0 + 5 + 0
                // - 3 = 2. A discount larger than the charges gives a negative result.
                return (vlValorMulta.ZeroIfMinValue() + vlValorJuros.ZeroIfMinValue() + vlValorAjuste.ZeroIfMinValue())
                    - vlDesconto.ZeroIfMinValue();
            }
        }
        #endregion
    }
}
