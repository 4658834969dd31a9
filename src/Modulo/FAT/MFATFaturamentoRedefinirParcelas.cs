/*
 * Groups the new and the existing installments of a reallocation in two arrays, both null until
 * assigned; the class implements no interface.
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
    public class MFATFaturamentoRedefinirParcelas
    {
        public MFATFaturamentoNovasParcelasRealocar[] Novas { get; set; }
        public MFATFaturamentoAntigasParcelasRealocar[] Antigas { get; set; }
    }
}
