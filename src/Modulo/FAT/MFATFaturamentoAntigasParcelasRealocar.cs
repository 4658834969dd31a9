/*
 * Describes an existing installment in a reallocation: the inherited installment fields, a
 * balance, and the installment's tax rows.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Message Class for TFATFaturamentoParcelas
    /// </summary>
    [Serializable]
    public class MFATFaturamentoAntigasParcelasRealocar : MFATFaturamentoParcelasSimples
    {
        /// <summary>
        /// Decimal.MinValue marks a balance that was never assigned, so a zero balance stays a real
        /// value.
        /// </summary>
        private decimal _vlSaldo = Decimal.MinValue;
        public decimal vlSaldo
        {
            get { return _vlSaldo; }
            set { _vlSaldo = value; }
        }

        public MFATFaturamentoParcelasImpostosBase[] Impostos { get; set; }
    }
}
