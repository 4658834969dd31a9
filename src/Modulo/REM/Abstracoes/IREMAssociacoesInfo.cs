/*
 * One association entry: an associated ID, its remuneration context, and exceptions as ID and
 * context pairs.
 */
using System.Collections.Generic;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAssociacoesInfo
    {
        int IDAssociado { get; }

        ContextoRemuneracao ContextoAssociado { get; }

        IEnumerable<KeyValuePair<int, ContextoRemuneracao>> Excecoes { get; }
    }
}
