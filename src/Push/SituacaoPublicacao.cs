/*
 * Publication filter: unlinked 0, linked 1, or all 2; unlinked is the default.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum SituacaoPublicacao
    {
        NaoVinculada = 0,
        Vinculada = 1,
        Todas = 2
    }
}
