/*
 * Interest-rate periods with no None member; Diario is 3, after Anual, and 0 names nothing.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodoTaxaJuros
    {
        Mensal = 1,
        Anual = 2,
        Diario = 3
    }
}
