/*
 * Changes AlteraRamal 1 or AlteraRamalEFuncionario 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum RamalTarifacaoTransacao
    {
        None = int.MinValue,
        AlteraRamal = 1,
        AlteraRamalEFuncionario = 2
    }
}
