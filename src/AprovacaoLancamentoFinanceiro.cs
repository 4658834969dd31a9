/*
 * Holds approval states of a financial entry: pending, approved, not approved, or unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public enum AprovacaoLancamentoFinanceiro
    {
        None=Int32.MinValue,
        AAprovar = 1, 
        Aprovado = 2, 
        NaoAprovado = 3
    }
}
