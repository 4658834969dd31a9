/*
 * Extends MCLIObservacaoRegistro with one text, dsOrigem, while naming the same
 * TCLIObservacaoRegistro table.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{    
    [DefaultTableNameAttribute("TCLIObservacaoRegistro")]
    [Serializable()]
    public class MCLIObservacaoRegistroOrigem : MCLIObservacaoRegistro
    {
        /// <summary>
        /// Starts as String.Empty rather than null, so it can be shown or concatenated without a
        /// null check.
        /// </summary>
        private string _dsOrigem = String.Empty;

        public string dsOrigem
        {
            get { return _dsOrigem; }
            set { _dsOrigem = value; }
        }
    }
}
