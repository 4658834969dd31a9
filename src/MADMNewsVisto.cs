/*
 * Holds one row tagged for table TADMNewsVisto: an identity key cdNewsDados plus the cdNews and
 * cdFuncionario codes, which have no initializers and so start at 0.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TADMNewsVisto")]
    public class MADMNewsVisto : IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdNewsDados { get; set; }
        public int cdNews { get; set; }
        public int cdFuncionario { get; set; }
    }
}
