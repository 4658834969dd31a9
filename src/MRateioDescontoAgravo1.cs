/*
 * Reuses every member of MRateioDescontoAgravo unchanged and differs only in its DefaultTableName,
 * which lists two table names.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TRateioDescontoAgravo", "TRateioDescontoAgravo1")]
    public class MRateioDescontoAgravo1 : MRateioDescontoAgravo
    {
        public MRateioDescontoAgravo1()
            : base()
        { }
    }
}
