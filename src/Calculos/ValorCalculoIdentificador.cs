/*
 * Two computed-value identifiers fixed at -1 and -2; zero names no member.
 */
namespace TORMETO.LawOffice.Messages.Calculos
{
    public enum ValorCalculoIdentificador
    {
        ValorPrevistoCausa = -1,
        ValorPrevistoContigenciado = -2
    }
}
