/*
 * MProcesso mapped to TProcesso plus one count of active billing rules. The count stays
 * int.MinValue, the unset marker, until something assigns it.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TProcesso")]
    public class MProcessoRegra : MProcesso
    {
        private int _nrRegraCobrancaAtivaCount = int.MinValue;

        public int nrRegraCobrancaAtivaCount
        {
            get { return _nrRegraCobrancaAtivaCount; }
            set { this._nrRegraCobrancaAtivaCount = value; }
        }

    }
}
