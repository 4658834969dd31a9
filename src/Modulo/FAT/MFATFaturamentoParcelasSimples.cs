/*
 * Describes one installment of a billing note, mapped to the TFATFaturamentoParcelas table: the
 * parcel key, the note it belongs to, its number, due date, net value and payment form. Fields
 * start at MinValue or None markers, and no property is computed. The XmlInclude attributes let
 * XmlSerializer recognise the three listed types when one appears where this class is expected.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Lista de parcelas de uma nota de faturamento.
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATFaturamentoParcelas")]
    [XmlInclude(typeof(MFATFaturamentoParcelasBase))]
    [XmlInclude(typeof(MFATFaturamentoNovasParcelasRealocar))]
    [XmlInclude(typeof(MFATFaturamentoAntigasParcelasRealocar))]
    public class MFATFaturamentoParcelasSimples : IMessage
    {
        #region Atributos
        private int _cdFaturamentoParcelas = Int32.MinValue;
        private int _cdFaturamentoNota = Int32.MinValue;
        private int _nrParcela = Int32.MinValue;
        private DateTime _dtVencimento = DateTime.MinValue;
        private decimal _vlLiquido = Decimal.MinValue;
        /// <summary>
        /// The payment form is held twice: cdFormaPagamentoAjustado as the enum starting at None,
        /// and cdFormaPagamentoINT as a plain int starting at Int32.MinValue. Nothing here keeps
        /// them in step, so setting one leaves the other unchanged.
        /// </summary>
        private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamentoAjustado = FormaDePagamentoLancamentoFinanceiro.None;
        private int _cdFormaPagamentoINT = Int32.MinValue;
        #endregion

        /// <summary>
        /// Carries PrimaryKey and Identity; on a parcel built in code it stays at Int32.MinValue
        /// until a value is assigned.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdFaturamentoParcelas
        {
            get { return _cdFaturamentoParcelas; }
            set { _cdFaturamentoParcelas = value; }
        }

        public int cdFaturamentoNota
        {
            get { return _cdFaturamentoNota; }
            set { _cdFaturamentoNota = value; }
        }
        
        public int nrParcela
        {
            get { return _nrParcela; }
            set { _nrParcela = value; }
        }
        
        public DateTime dtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }
        
        public decimal vlLiquido
        {
            get { return _vlLiquido; }
            set { _vlLiquido = value; }
        }
        
        public FormaDePagamentoLancamentoFinanceiro cdFormaPagamentoAjustado
        {
            get { return _cdFormaPagamentoAjustado; }
            set { _cdFormaPagamentoAjustado = value; }
        }
        /// <summary>
        /// Unlike the other properties, this int form of the payment code carries
        /// NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdFormaPagamentoINT
        {
            get { return _cdFormaPagamentoINT; }
            set { _cdFormaPagamentoINT = value; }
        }
    }
}
