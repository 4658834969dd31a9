/*
 * Holds one news item for table TSISNews: an identity key cdNews, a version number, HTML content
 * and a URL, each at its type's default until set.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TSISNews")]
    public class MSISNews : IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdNews { get; set; }
        public int nrVersao { get; set; }
        public string dsHtml { get; set; }
        public string dsUrl { get; set; }
    }
}
