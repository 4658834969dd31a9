/*
 * Service taker phone type: none 0, mobile 1, business 2, residential 3. Each has Description
 * text, and the default is none.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoTelefoneTomador
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*Celular*/
        [Description("Celular")]
        Celular = 1,

        /*Comercial*/
        [Description("Comercial")]
        Comercial = 2,

        /*Residencial*/
        [Description("Residencial")]
        Residencial = 3
    }
}
