/*
 * Payable entry states: PagamentoSolicitado 1, PagamentoEfetuado 2, PagamentoCancelado 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoLancamentoContasPagar
    {
        None = int.MinValue, 
        PagamentoSolicitado = 1, 
        PagamentoEfetuado = 2, 
        PagamentoCancelado = 3
    }
}
