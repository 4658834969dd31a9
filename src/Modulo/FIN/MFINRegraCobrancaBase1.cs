/*
 * Same billing rule fields as MFINRegraCobrancaBase, but DefaultTableName points at the
 * TFINRegraDeCobranca names instead of TFINRegraCobranca.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [DefaultTableName("TFINRegraDeCobranca", "TFINRegraDeCobranca1")]
    public class MFINRegraCobrancaBase1 : MFINRegraCobrancaBase {
    }
}
