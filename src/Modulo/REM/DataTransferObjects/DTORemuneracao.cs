/*
 * Serializable pay summary for one employee. It holds gross, net, tax, discount and bonus totals,
 * plus the rule calculations and tax applications behind them as arrays.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    [Serializable]
    public class DTORemuneracao
    {
        public string NomeFuncionario { get; set; }
        public int IDFuncionario { get; set; }
        public double ValorBruto { get; set; }
        public double ValorLiquido { get; set; }
        public double ValorImpostos { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorBonus { get; set; }
        public DTOCalculoRegra[] CalculosRegra { get; set; }
        public DTOAplicacaoImposto[] AplicacoesImposto { get; set; }
    }
}
