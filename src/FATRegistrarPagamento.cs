/*
 * Holds, as plain get and set pairs, the values of one payment on an installment. These are the
 * cdRecebimento and cdFaturamentoParcelas keys, dtPagamento, the vlSaldoEmAberto and vlSaldoFinal
 * balances, the payment amounts, three vlOutros amounts each paired with a cdHistoricoOutros code,
 * and a note. No accessor checks or computes anything, so the caller has to keep the amounts
 * consistent. MFATRegistrarRecebimentoParcela adds an account and a payment form. The XmlInclude
 * on the base lets XmlSerializer write and read that subclass wherever the base type is declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [XmlInclude(typeof(MFATRegistrarRecebimentoParcela))]
    public class MFATRegistrarPagamentoParcela : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs in order to rebuild the object.
        /// </summary>
        public MFATRegistrarPagamentoParcela() { }
        /// <summary>
        /// Every int, decimal and DateTime field starts at its type's MinValue rather than zero, so
        /// a value never assigned can be told apart from a real 0. For example, vlMulta reads
        /// decimal.MinValue until it is set, and readers must test for that before doing
        /// arithmetic.
        /// </summary>
        int _cdRecebimento = int.MinValue;
        int _cdFaturamentoParcelas = int.MinValue;
        /// <summary>
        /// The cdHistoricoOutros codes match vlOutros1 to vlOutros3 by number only; nothing in the
        /// class links a code to its amount.
        /// </summary>
        int _cdHistoricoOutros1 = int.MinValue;
        int _cdHistoricoOutros2 = int.MinValue;
        int _cdHistoricoOutros3 = int.MinValue;
        DateTime _dtPagamento = System.DateTime.MinValue;
        decimal _vlSaldoEmAberto = decimal.MinValue;
        /// <summary>
        /// Stored as given: the class never derives it from vlSaldoEmAberto, vlPagamento or the
        /// other amounts.
        /// </summary>
        decimal _vlSaldoFinal = decimal.MinValue;
        decimal _vlPagamento = decimal.MinValue;
        decimal _vlMulta = decimal.MinValue;
        decimal _vlJuros = decimal.MinValue;
        decimal _vlDesconto = decimal.MinValue;
        decimal _vlOutros1 = decimal.MinValue;
        decimal _vlOutros2 = decimal.MinValue;
        decimal _vlOutros3 = decimal.MinValue;
        string _dsObservacao;

        public int cdRecebimento
        {
            get { return _cdRecebimento; }
            set { _cdRecebimento = value; }
        }

        public int cdFaturamentoParcelas
        {
            get { return _cdFaturamentoParcelas; }
            set { _cdFaturamentoParcelas = value; }
        }

        public int cdHistoricoOutros1
        {
            get { return _cdHistoricoOutros1; }
            set { _cdHistoricoOutros1 = value; }
        }

        public int cdHistoricoOutros2
        {
            get { return _cdHistoricoOutros2; }
            set { _cdHistoricoOutros2 = value; }
        }

        public int cdHistoricoOutros3
        {
            get { return _cdHistoricoOutros3; }
            set { _cdHistoricoOutros3 = value; }
        }

        public DateTime dtPagamento
        {
            get { return _dtPagamento; }
            set { _dtPagamento = value; }
        }

        public decimal vlSaldoEmAberto
        {
            get { return _vlSaldoEmAberto; }
            set { _vlSaldoEmAberto = value; }
        }

        public decimal vlSaldoFinal
        {
            get { return _vlSaldoFinal; }
            set { _vlSaldoFinal = value; }
        }

        public decimal vlPagamento
        {
            get { return _vlPagamento; }
            set { _vlPagamento = value; }
        }

        public decimal vlMulta
        {
            get { return _vlMulta; }
            set { _vlMulta = value; }
        }

        public decimal vlJuros
        {
            get { return _vlJuros; }
            set { _vlJuros = value; }
        }

        public decimal vlDesconto
        {
            get { return _vlDesconto; }
            set { _vlDesconto = value; }
        }

        public decimal vlOutros1
        {
            get { return _vlOutros1; }
            set { _vlOutros1 = value; }
        }

        public decimal vlOutros2
        {
            get { return _vlOutros2; }
            set { _vlOutros2 = value; }
        }

        public decimal vlOutros3
        {
            get { return _vlOutros3; }
            set { _vlOutros3 = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }
        /// <summary>
        /// An auto-property, so unlike the fields above it starts at 0, not int.MinValue.
        /// </summary>
        public int cdLancamentoFinanceiro { get; set; }
    }

    /// <summary>
    /// Receipt form of the payment message: it inherits every payment field and adds
    /// cdContaFinanceira and cdFormaPagamento.
    /// </summary>
    [Serializable]
    public class MFATRegistrarRecebimentoParcela : MFATRegistrarPagamentoParcela
    {
        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }
        /// <summary>
        /// Starts at int.MinValue, like the inherited int fields.
        /// </summary>
        int _cdContaFinanceira = int.MinValue;

        public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }
        /// <summary>
        /// Starts at FormaDePagamentoLancamentoFinanceiro.None until a form is assigned.
        /// </summary>
        FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
    }
}
