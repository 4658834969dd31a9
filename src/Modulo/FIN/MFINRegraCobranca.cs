/*
 * Billing rule row from TFINRegraCobranca, extended with the contract description that is read
 * from MCLIContrato through a left outer join on cdContrato.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Modulo.CLI;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [DefaultTableName("TFINRegraCobranca")]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEvento))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEvento))]
    [Join(typeof(MFINRegraCobrancaBase), "cdContrato", JoinType.LeftOuter, typeof(MCLIContrato), "cdContrato")]
    public class MFINRegraCobranca : MFINRegraCobrancaBase {

        private string _dsContrato;

        /// <summary>
        /// Filled from the joined contract's dsContrato. Because the join is left outer, rules with
        /// no matching contract are still returned.
        /// </summary>
        [DataReference(typeof(MCLIContrato), "dsContrato")]
        public string dsContrato {
            get { return _dsContrato; }
            set { _dsContrato = value; }
        }

    }
}
