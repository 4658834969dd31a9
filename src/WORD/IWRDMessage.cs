/*
 * Implementers build their ResultadoWord through Decompor, the contract's only member.
 */
namespace TORMETO.LawOffice.Messages.WORD
{
    public interface IWRDMessage
    {
        ResultadoWord Decompor();
    }
}
