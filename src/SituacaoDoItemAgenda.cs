/*
 * Agenda item states. Values 1 to 3 match SituacaoDeAtividadeExterna, and Ocupado, AConfirmar and
 * Desmarcavel follow as 4 to 6.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDoItemAgenda
    {
        None = int.MinValue,
        EmAberto = 1,
        Agendada = 2,
        Realizada = 3,
        Ocupado = 4,
        AConfirmar = 5,
        Desmarcavel = 6
    }
}
