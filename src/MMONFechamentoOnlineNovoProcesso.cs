/*
 * Adds no members; it is a distinct subtype of MMONFechamentoOnlineEvento and is listed in that
 * class's XmlInclude so XmlSerializer can handle it.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MMONFechamentoOnlineNovoProcesso : MMONFechamentoOnlineEvento
    {    
    }
}
