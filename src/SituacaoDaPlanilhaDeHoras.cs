/*
 * Timesheet states: Aberta 1, AAprovar 2, Aprovada 3, NaoAprovada 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDaPlanilhaDeHoras
    {
        None = int.MinValue,
        Aberta = 1,
        AAprovar = 2,
        Aprovada = 3,
        NaoAprovada = 4
    }
}
