/*
 * Only None exists, at int.MinValue, so every other value is unnamed.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.DES
{
    public enum eDESSituacaoLancamentoDespesa
    {
        None = Int32.MinValue
    }
}
