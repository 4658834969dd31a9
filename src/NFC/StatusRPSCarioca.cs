/*
 * RPS status: Normal 1, Cancelado 2; the default 0 names no member.
 */
namespace TORMETO.LawOffice.Messages.NFC
{
    public enum StatusRPSCarioca
    {
        /*Normal*/
        Normal = 1,

        /*Cancelado*/
        Cancelado = 2
    }
    
}
