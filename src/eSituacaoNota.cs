/*
 * Invoice situation: none 0, normal 1 or cancelled 2, each with Description text; unset reads as
 * none.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eSituacaoNota
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*Normal*/
        [Description("Normal")]
        Normal = 1,

        /*Cancelada*/
        [Description("Cancelada") ]
        Cancelada = 2
    }
}
