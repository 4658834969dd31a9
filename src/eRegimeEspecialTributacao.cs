/*
 * Special tax regimes 0 to 10, each with a Description attribute giving readable text. None is 0,
 * so an unset field reads as none.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Display text comes from each Description, not from the member name: value 10,
    /// SimplesNacional, is described as Simples Nacional with excess of the sublimit.
    /// </summary>
    public enum eRegimeEspecialTributacao
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*Microempresa Municipal*/
        [Description("Microempresa Municipal")]
        MicroempresaMunicipal = 1,

        /*Estimativa*/
        [Description("Estimativa")]
        Estimativa = 2,

        /*Sociedade De Profissionais*/
        [Description("Sociedade De Profissionais")]
        SociedadeDeProfissionais = 3,

        /*Cooperativa*/
        [Description("Cooperativa")]
        Cooperativa = 4,

        /*MEI*/
        [Description("Microempresário Individual - MEI")]
        MEI = 5,

        /*MEEPP*/
        [Description("Microempresário e Empresa de Pequeno Porte (ME EPP)")]
        MEEPP = 6,

        /*LucroReal*/
        [Description("Lucro Real")]
        LucroReal = 7,

        /*LucroPresumido*/
        [Description("Lucro Presumido")]
        LucroPresumido = 8,

        /*TributaçãoNormal*/
        [Description("Tributação Normal")]
        TributacaoNormal = 9,

        /*SimplesNacionalComExcessoDoSublimite*/
        [Description("Simples nacional com excesso do sublimite")]
        SimplesNacional = 10
    }
}
