/*
 * Seven filter modes implicitly numbered 0 to 6; numeroExato, pinned at 0, is the default.
 */
namespace TORMETO.LawOffice.Messages.WORD
{
    public enum FilterMethodExtended
    {
        numeroExato = 0,

        faixaDeNumeroOuData,

        ExactTextMatchCase,

        ExactTextIgnoreCase,

        PartialTextMatchCase,

        PartialTextIgnoreCase,

        ObjectEquality,
    }
}
