/*
 * Identifies the kind of record an attachment comes from, with None (Int32.MinValue) marking an
 * unset value.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public enum AnexoTipoOrigem
    {
       None=Int32.MinValue,
       AnexoFuncionarioAusencia = 1,
       AnexoFuncionarioFerias=2, 
       AnexoContrato=3, 
       AnexoVoucher=4, 
       AnexoDespesa35=5,
       AnexoLancamentoFinanceiro35=6
    }
}
