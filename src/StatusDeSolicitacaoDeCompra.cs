/*
 * Purchase request approval: AAprovar 1, Aprovada 2, Recusada 3, Delegada 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum StatusDeSolicitacaoDeCompra
    {
        None = int.MinValue,
        AAprovar = 1,
        Aprovada = 2,
        Recusada = 3,
        Delegada = 4,
    }
}
