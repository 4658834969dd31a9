/*
 * Associates one rule with a set of association entries and returns nothing.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAssociadorRegra
    {
        void Associa(IREMRegra regra, IEnumerable<IREMAssociacoesInfo> informacoesAssociacao);
    }
}
