using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Comum;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica os cálculos de uma remuneração para um funcionario em um processo com base em uma participação e em um mês de referência.
    /// </summary>
    public interface IREMRemuneracao
    {
        string NomeFuncionario { get; }

        int IDFuncionario { get; }

        /// <summary>
        /// Gross value before tax, discount and bonus.
        /// </summary>
        double ValorBruto { get; }

        double ValorLiquido { get; }

        double ValorDesconto { get; }

        double ValorBonus { get; }

        /// <summary>
        /// Settable so the amount can be filled in after the taxes are applied.
        /// </summary>
        double ValorImpostos { get; set; }

        IEnumerable<IREMCalculoRegra> CalculosRegra { get; }

        IEnumerable<IREMAplicacaoImposto> AplicacoesImposto { get; }
    }
}
