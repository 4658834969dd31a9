/*
 * Reminder states 1 to 5, including three Descartado variants that differ in who discarded the
 * reminder.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoLembrete
    {
        None = int.MinValue,
        ANotificar = 1,
        DescartadoPorAmbos = 2,
        Notificado=3,
        DescartadoPeloExecutor=4,
        DescartadoPeloResponsavel=5
    }
}
