/*
 * Purchase request handling steps from Solicitada 1 to Finalizada 11. Values 2 to 4 match
 * StatusDeSolicitacaoDeCompra by name and number.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum StatusDeAtendimentoDeSolicitacaoDeCompra
    {
        None = int.MinValue,
        Solicitada = 1,
        Aprovada = 2,
        Recusada = 3,
        Delegada = 4,
        Alterada = 5,
        AprovadaCotacao = 6,
        Cotacao = 7,
        EmCompra = 8,
        Cancelada = 9,
        Comprada = 10,
        Finalizada = 11,
    }
}
