using System.Collections.Generic;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica um algoritmo que calcula os valores de remuneração aplicável a uma participação em um processo com base em um contexto de remuneração. 
    /// </summary>
    public interface IREMRegraQuanto
    {
        /// <summary>
        /// Pega os valores remuneráveis de uma participação em um processo. 
        /// </summary>
        /// <param name="infoDaRemuneracao"></param>
        /// <param name="isHoraTabelada"></param>
        /// <returns></returns>
        IEnumerable<REMValor> PegaValor(IREMRegraInfo infoDaRemuneracao, bool isHoraTabelada);
    }
}
