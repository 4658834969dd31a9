/*
 * Describes a new installment in a reallocation, with its tax rows and a reversal date.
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
    public class MFATFaturamentoNovasParcelasRealocar : MFATFaturamentoParcelasSimples
    {
        public MFATFaturamentoParcelasImpostosBase[] Impostos { get; set; }

        /// <summary>
        /// Marked to be skipped by automatic data-layer filling; while unset it holds
        /// DateTime.MinValue.
        /// </summary>
        [NoAutoDataLayerFill()]
        public DateTime dtEstorno { get; set; }
    }
}
