/*
 * Tax regime basis: accrual 1 or cash 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eRegimeImposto
    {
        None = int.MinValue,
        Competencia = 1,
        Caixa = 2
    }
}
