/*
 * What an association refers to: Regra is 0, the default, and Imposto is 1.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    public enum ContextoAssociacaoReferencia
    {
        None=Int32.MinValue,
        Regra=0,
        Imposto=1
    }
}
