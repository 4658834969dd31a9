/*
 * Client status, Ativa 1 or Inativa 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDeCliente
    {
        None = int.MinValue,
        Ativa = 1,
        Inativa = 2
    }
}
