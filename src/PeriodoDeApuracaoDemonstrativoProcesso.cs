/*
 * The same periods and numbers as the client-group statement, plus DesdeOInicioDaCausa at 6.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodoDeApuracaoDemonstrativoProcesso
    {
        None = int.MinValue,
        UltimoFechamento = 1,
        DoisUltimosFechamentos = 2,
        UltimoTrimestre = 3,
        UltimoSemestre = 4,
        Ano = 5,
        DesdeOInicioDaCausa = 6,
    }
}
