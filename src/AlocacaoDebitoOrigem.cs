using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Representa os valores do campo 06-Origem do Débito
    /// na tela de Orçamentos para Áreas
    /// </summary>
    public enum AlocacaoDebitoOrigem
    {
        None = Int32.MinValue,
        Cliente = 1,
        Contrato = 2,
        Processo = 3,
        /// <summary>
        /// Nenhum (4) is a real choice, different from the unset None.
        /// </summary>
        Nenhum = 4
    }
}
