/*
 * Schedule period: Diario 1, Semanal 2, Mensal 3. Unlike PeriodicidadeDeExecucao, daily is 1 here.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum TarifacaoParametroAgendamentoPeriodo
    {
        None = int.MinValue,
        Diario = 1,
        Semanal = 2,
        Mensal = 3,
    }
}
