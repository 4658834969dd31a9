/*
 * Push history event codes, grouped by tens: 1 to 6 insert, deactivate or activate office
 * publications and case updates, 11 to 17 handle terms, variations and blocking terms, and 21 and
 * 22 handle cases.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum HistoricoPush
    {
        None = int.MinValue,
        InsereEscritorioPublicacao = 01,
        DesativaEscritorioPublicacao = 02,
        AtivaEscritorioPublicacao = 03,
        InsereEscritorioAndamento = 04,
        DesativaEscritorioAndamento = 05,
        AtivaEscritorioAndamento = 06,
        CadastraTermo = 11,
        RemoveTermo = 12,
        CadastraVariacao = 13,
        RemoveVariacao = 14,
        CadastraTermoBloqueio = 15,
        RemoveTermoBloqueio = 16,
        AtualizaTermo = 17,
        CadastraProcesso = 21,
        RemoveProcesso = 22
    }
}
