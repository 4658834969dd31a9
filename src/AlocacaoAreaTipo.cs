using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Representa os valores do campo 02-Tipo de Alocação 
    /// na tela de Orçamentos para Áreas
    /// </summary>
    public enum AlocacaoAreaTipo
    {
        /// <summary>
        /// None = int.MinValue serves as the unset value, matching the int id convention; real
        /// values start at 1.
        /// </summary>
        None = Int32.MinValue,
        Fixa = 1,
        PorHora = 2
    }
}
