/*
 * Hiring regimes CLT, PJ, Terceiro and Cooperado, numbered 1 to 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum RegimeContratacao
    {
        None = int.MinValue,
        CLT = 1, PJ = 2, Terceiro = 3, Cooperado = 4
    }
}
