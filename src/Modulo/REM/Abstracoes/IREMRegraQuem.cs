using System.Collections.Generic;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica um algoritmo que calcula todos os funcionários associados com um contexto de remuneração.
    /// </summary>
    public interface IREMRegraQuem
    {
        /// <summary>
        /// Employees keyed by id, with their names.
        /// </summary>
        Dictionary<int, string> PegaFuncionario(IREMRegraInfo informacoesRegra);
    }
}
