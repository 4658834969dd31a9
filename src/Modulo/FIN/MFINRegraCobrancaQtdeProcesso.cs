/*
 * Declares a joined view of a charge rule. The Join attribute pairs MFINRegraCobrancaBase
 * one-to-one with MFINRegraCobrancaQtdeProcessoBase on cdRegraCobranca, and each added property
 * names the member it maps to through DataReference.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    [Join(typeof(MFINRegraCobrancaBase), "cdRegraCobranca", JoinType.One2One, typeof(MFINRegraCobrancaQtdeProcessoBase), "cdRegraCobranca")]
    public class MFINRegraCobrancaQtdeProcesso : MFINRegraCobrancaBase
    {
        private Moeda _nrMoeda = Moeda.None;
        private decimal _vlFixo = decimal.MinValue;

        /// <summary>
        /// Maps to the member named cdMoeda even though the property is nrMoeda. Renaming either
        /// side means editing this string as well.
        /// </summary>
        [DataReference(typeof(MFINRegraCobrancaQtdeProcessoBase), "cdMoeda")]
        public Moeda nrMoeda { get { return _nrMoeda; } set { _nrMoeda = value; } }

        [DataReference(typeof(MFINRegraCobrancaQtdeProcessoBase), "vlFixo")]
        public decimal vlFixo { get { return _vlFixo; } set { _vlFixo = value; } }
    }
}
