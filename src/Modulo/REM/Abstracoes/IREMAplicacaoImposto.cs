/*
 * One tax applied to one employee: the employee, the amount, the tax, and child applications,
 * which form a tree through Filhos.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAplicacaoImposto
    {
        int IDFuncionario { get; }

        string NomeFuncionario { get; }

        double Valor { get; }

        IREMImposto Imposto { get; }

        IEnumerable<IREMAplicacaoImposto> Filhos { get; }
    }
}
