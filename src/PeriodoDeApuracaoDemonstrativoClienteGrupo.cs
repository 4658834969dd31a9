/*
 * Statement periods for a client or group, from UltimoFechamento 1 up to Ano 5.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodoDeApuracaoDemonstrativoClienteGrupo
    {
        None = int.MinValue,
        UltimoFechamento = 1,
        DoisUltimosFechamentos = 2,
        UltimoTrimestre = 3,
        UltimoSemestre = 4,
        Ano = 5,
    }
}
