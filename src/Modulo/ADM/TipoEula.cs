/*
 * EULA types 1 to 4; None is int.MinValue, so the default 0 names no member.
 */
using System;
namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    public enum TipoEula
    {
        None = Int32.MinValue,
        Geral = 1,
        AdicionalPush = 2,
        IntregracaoNFSe = 3,
        LinkHelpEmail = 4
    }
}
