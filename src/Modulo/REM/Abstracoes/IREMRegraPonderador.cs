using System.Collections.Generic;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica um algoritmo que calcula e associa um valor de REMValor para cada funcionário segundo a relação entre os parâmetros fornecidos. 
    /// </summary>
    public interface IREMRegraPonderador
    {
        /// <summary>
        /// Splits the value among the employees, keyed by id with name.
        /// </summary>
        IEnumerable<IREMCalculoRegra> Pondera(REMValor valorRemuneraveis, Dictionary<int, string> funcionarios, IREMRegraInfo infosDaRemuneracao);
    }
}
