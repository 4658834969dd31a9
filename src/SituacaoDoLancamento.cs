/*
 * Entry state: Aberto 1 or Conciliado 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDoLancamento
    {
        None = int.MinValue,
        Aberto = 1, Conciliado = 2
    }
}
