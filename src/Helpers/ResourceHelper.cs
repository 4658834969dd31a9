/*
 * Loads an assembly's embedded resource as an XmlDocument, reading the whole stream as text before
 * parsing it.
 */
using System.Reflection;
using System.Xml;
using System.IO;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public class ResourceHelper
    {
        public static XmlDocument GetXmlResource(Assembly assembly, string path)
        {
            using (Stream stream = assembly.GetManifestResourceStream(path))
            {
                // An unknown resource name yields null rather than throwing. Malformed XML makes
                // LoadXml throw XmlException.
                if (stream == null)
                    return null;

                using (StreamReader rd = new StreamReader(stream))
                {
                    string rs = rd.ReadToEnd();
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(rs);
                    return xmlDoc;
                }
            }
        }
    }
}
