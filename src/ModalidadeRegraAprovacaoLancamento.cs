namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Entry groups an approval rule can cover, numbered 1 to 5, with None at int.MinValue.
    /// </summary>
    public enum ModalidadeRegraAprovacaoLancamento
    {
        None = int.MinValue,
        ContasAPagarReceber = 1,
        Transferencia = 2,
        ReembolsoAdiantamento = 3,
        DespesasPessoais = 4,
        DespesasEscritorio = 5,
    }
}
