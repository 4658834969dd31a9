/*
 * Where an observation applies: Cliente 1, Contrato 2 or Caso 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum ObservacaoAplicabilidade
    {
        None = int.MinValue,
        Cliente = 1,
        Contrato = 2,
        Caso = 3,
    }
}
