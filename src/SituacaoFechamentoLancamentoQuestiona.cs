/*
 * Questioned closing entry state: Aberto 1 or Fechado 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoFechamentoLancamentoQuestiona
    {
        None = int.MinValue,
        Aberto = 1,
        Fechado = 2
    }
}
