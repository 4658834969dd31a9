/*
 * Rule status; Inativa is 0, so an unset field reads as inactive.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINStatusRegraCobranca
    {
        None=Int32.MinValue,
        Inativa = 0,
        Ativa = 1,
        Excluida = 2
    }
}
