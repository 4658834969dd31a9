/*
 * Returns an agenda item detail, given whether it is for a participant.
 */
namespace TORMETO.LawOffice.Messages.Integracao
{
    public interface IGetAgendaItemDetalhe
    {
        MAgendaItemDetalhe GetAgendaItemDetalhe(bool isParticipante);
    }
}
