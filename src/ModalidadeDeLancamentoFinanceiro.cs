namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Modes of a financial entry, from payables and receivables to advances and their return,
    /// numbered 1 to 11 without gaps; None is int.MinValue.
    /// </summary>
    public enum ModalidadeDeLancamentoFinanceiro
    {
        None = int.MinValue,
        ContasAPagar = 1,
        ContasAReceber = 2,
        Transferencia = 3,
        SolicitacaoDeReembolso = 4,
        PagamentoDeReembolso = 5,
        AjusteDeSaldo = 6,
        AjusteContabil = 7,
        Despesa = 8,
        Adiantamento = 9,
        HonorarioDespesaPago = 10,
        DevolucaoAdiantamento = 11,
    }
}
