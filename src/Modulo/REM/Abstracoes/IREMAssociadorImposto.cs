/*
 * Associates one tax with a set of association entries and returns nothing.
 */
using System.Collections.Generic;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAssociadorImposto
    {
        void Associa(IREMImposto imposto, IEnumerable<IREMAssociacoesInfo> informacoesAssociacao);
    }
}
