/*
 * Holds the payable side of a lancamento in table TDESLancamentoContasPagar, keyed by a
 * cdLancamento that the caller supplies. It covers the due date, payment form, fine, interest,
 * discount and base amounts, an observation, the SAP document fields, the payment status and the
 * financial account. dsSituacaoPagamento is derived from cdSituacaoPagamento on each read and is
 * not filled from the table.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TDESLancamentoContasPagar")]
    public class MDESLancamentoContasPagar : TORMETO.Framework.IMessage
    {
        #region Campos TDESLancamentoContasPagar
        [PrimaryKey]
        public int cdLancamento { get { return _cdLancamento; } set { _cdLancamento = value; } }
        private int _cdLancamento = int.MinValue;

        /// <summary>
        /// A fresh instance holds DateTime.MinValue here until a due date is set.
        /// </summary>
        public DateTime dtVencimento { get { return _dtVencimento; } set { _dtVencimento = value; } }
        private DateTime _dtVencimento = DateTime.MinValue;

        public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento { get { return _cdFormaPagamento; } set { _cdFormaPagamento = value; } }
        private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;

        /// <summary>
        /// Each amount setter returns early when the new value equals the stored one and otherwise
        /// stores it. The fields start at decimal.MinValue, so an unset amount reads as
        /// decimal.MinValue, not zero.
        /// </summary>
        public decimal vlMulta
        {
            get { return _vlMulta; }
            set
            {
                if (_vlMulta == value) return;
                _vlMulta = value;
            }
        }
        private decimal _vlMulta = decimal.MinValue;

        public decimal vlJuros
        {
            get { return _vlJuros; }
            set
            {
                if (_vlJuros == value) return;
                _vlJuros = value;
            }
        }
        private decimal _vlJuros = decimal.MinValue;

        public decimal vlDescontos
        {
            get { return _vlDescontos; }
            set
            {
                if (_vlDescontos == value) return;
                _vlDescontos = value;
            }
        }
        private decimal _vlDescontos = decimal.MinValue;

        public decimal vlBaseCalculo
        {
            get { return _vlBaseCalculo; }
            set
            {
                if (_vlBaseCalculo == value) return;
                _vlBaseCalculo = value;
            }
        }
        private decimal _vlBaseCalculo = decimal.MinValue;

        public string dsObservacao { get { return _dsObservacao; } set { _dsObservacao = value; } }
        private string _dsObservacao;

        /// <summary>
        /// The SAP fields are strings, so leading zeros and non-numeric text are kept exactly as
        /// given.
        /// </summary>
        public string nrDoctoSAP { get { return _nrDoctoSAP; } set { _nrDoctoSAP = value; } }
        private string _nrDoctoSAP;

        public string cdEmpresaSAP { get { return _cdEmpresaSAP; } set { _cdEmpresaSAP = value; } }
        private string _cdEmpresaSAP;

        public string nrAnoSAP { get { return _nrAnoSAP; } set { _nrAnoSAP = value; } }
        private string _nrAnoSAP;

        public SituacaoLancamentoContasPagar cdSituacaoPagamento { get { return _cdSituacaoPagamento; } set { _cdSituacaoPagamento = value; } }
        private SituacaoLancamentoContasPagar _cdSituacaoPagamento = SituacaoLancamentoContasPagar.None;

        /// <summary>
        /// Computed on each read. cdSituacaoPagamento.ToString gives the enum member name, such as
        /// None when unset, and BindListObject.Translate maps it to display text for
        /// SituacaoLancamentoContasPagar.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsSituacaoPagamento { get { return BindListObject.Translate(typeof(SituacaoLancamentoContasPagar), cdSituacaoPagamento.ToString()); } }

        public int cdContaFinanceira { get { return _cdContaFinanceira; } set { _cdContaFinanceira = value; } }
        private int _cdContaFinanceira = int.MinValue;
        #endregion
    }
}
