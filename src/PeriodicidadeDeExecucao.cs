/*
 * Run frequency with the same 1 to 3 as the notification frequency, plus Mensal 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodicidadeDeExecucao
    {
        None = int.MinValue,
        Desligado = 1,
        Diaria = 2,
        Semanal = 3,
        Mensal = 4
    }
}
