/*
 * Who withholds the tax: none 0, the service taker 1, or an intermediary 2, each with Description
 * text.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eResponsavelRetencao
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*Tomador*/
        [Description("Tomador")]
        Tomador = 1,

        /*Intermediário*/
        [Description("Intermediário")] 
        Intermediario = 2
    }
}
