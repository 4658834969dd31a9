/*
 * Service taker's document type: none 0, CPF 1, CNPJ 2, or foreign 3; each carries Description
 * text.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoDocumentoTomador
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*CPF*/
        [Description("CPF")]
        CPF = 1,

        /*CNPJ*/
        [Description("CNPJ")]
        CNPJ = 2,

        /*Estrangeiro*/
        [Description("Estrangeiro")]
        Estrangeiro = 3
    }
}
