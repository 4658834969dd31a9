/*
 * Holds one entry of table TFATFaturamentoParcelasCC, tied to a billing record by
 * cdFaturamentoParcelas. It stores posting and payment dates, an amount, a payment history code
 * and text, a complement, and the codes cdFuncionarioTransacao, cdExecucaoBaixa, cdCredito and
 * cdLancamentoFinanceiro. Every property wraps a private field. The
 * MFATFaturamentoParcelasCCComHistoricoPagamento subclass adds columns joined from the payment
 * history.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TFATFaturamentoParcelasCC")]
    [Serializable]
    public class MFATFaturamentoParcelasCCBase : IMessage {

        #region Properties.Table
        public int cdFaturamentoParcelasCC { get { return _cdFaturamentoParcelasCC; } set { _cdFaturamentoParcelasCC = value; } }
        public DateTime dtLancamento { get { return _dtLancamento; } set { _dtLancamento = value; } }
        public decimal vlLancamento { get { return _vlLancamento; } set { _vlLancamento = value; } }
        /// <summary>
        /// cdHistoricoPagamento is the column the subclass joins on to
        /// MFATFaturamentoHistoricoPagamentoBase, while dsHistoricoPagamento is also stored here as
        /// text.
        /// </summary>
        public int cdHistoricoPagamento { get { return _cdHistoricoPagamento; } set { _cdHistoricoPagamento = value; } }
        public string dsHistoricoPagamento { get { return _dsHistoricoPagamento; } set { _dsHistoricoPagamento = value; } }
        public string dsComplemento { get { return _dsComplemento; } set { _dsComplemento = value; } }
        public int cdFaturamentoParcelas { get { return _cdFaturamentoParcelas; } set { _cdFaturamentoParcelas = value; } }
        public DateTime dtPagamento { get { return _dtPagamento; } set { _dtPagamento = value; } }
        public int cdFuncionarioTransacao { get { return _cdFuncionarioTransacao; } set { _cdFuncionarioTransacao = value; } }
        public int cdExecucaoBaixa { get { return _cdExecucaoBaixa; } set { _cdExecucaoBaixa = value; } }
        public int cdCredito { get { return _cdCredito; } set { _cdCredito = value; } }
        public int cdLancamentoFinanceiro { get { return _cdLancamentoFinanceiro; } set { _cdLancamentoFinanceiro = value; } }
        #endregion
        #region Privates
        /// <summary>
        /// Codes start at int.MinValue, dates at DateTime.MinValue and the amount at
        /// decimal.MinValue, so any field left unassigned can be told apart from zero. Strings
        /// start null.
        /// </summary>
        private int _cdFaturamentoParcelasCC = int.MinValue;
        private DateTime _dtLancamento = DateTime.MinValue;
        private decimal _vlLancamento = decimal.MinValue;
        private int _cdHistoricoPagamento = int.MinValue;
        private string _dsHistoricoPagamento;
        private string _dsComplemento;
        private int _cdFaturamentoParcelas = int.MinValue;
        private DateTime _dtPagamento = DateTime.MinValue;
        private int _cdFuncionarioTransacao = int.MinValue;
        private int _cdExecucaoBaixa = int.MinValue;
        private int _cdCredito = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        #endregion
    }
}
