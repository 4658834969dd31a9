/*
 * An IMessage for Outlook sync: a read-only int ID, a read-only string, and a settable byte array.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Integracao
{
    public interface IItemSyncOutlook : IMessage
    {
        int cdIdentificador { get; }

        string dsRV { get; }

        byte[] nrRV { get; set; }
    }
}
