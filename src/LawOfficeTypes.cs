using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
}
