/*
 * Acceptance states. Aceito has no explicit value, so it becomes 2, one above NaoAceito.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoAceiteIntegracaoNFSe
    {
        None = int.MinValue,
        NaoAceito = 1,
        Aceito
    }
}
