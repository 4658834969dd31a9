/*
 * Report agenda item kinds 0 to 4; Audiencia is 0 and thus the default.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum tipoAgendaGeradorDeRelatorio
    {
        Audiencia = 0,
        AtividadeExterna = 1,
        Prazo = 2,
        Publicacao = 3,
        Compromisso = 4
    }
}
