/*
 * Taxation types for a service note, each with Description text. Values 0 to 8 form a contiguous
 * general set. Values 101 to 701 form a sparse set whose descriptions name Itajaí or another
 * municipality, a fixed professional-society ISS, withholding, or immune and exempt operations.
 * Every value from 501 up mentions Simples Nacional in its Description, and none from 101 to 301
 * does.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Plain and Simples Nacional forms differ by 400: 101 and 501, 111 and 511, 201 and 601, 301
    /// and 701. Value 121 has no Simples counterpart, and 541 and 551 have no plain one. Because
    /// the numbers are sparse, casting an int such as 9 or 102 yields an unnamed value for which
    /// Enum.IsDefined returns false.
    /// </summary>
    public enum eTipoTributacao
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*IsentaDeISS*/
        [Description("Isenta De ISS")]
        IsentaDeISS = 1,

        /*Imune*/
        [Description("Imune")]
        Imune = 2,

        /*NãoIncidenciaNoMunicipio*/
        [Description("Não Incidência No Município")]
        NaoIncidenciaNoMunicipio = 3,

        /*NãoTributavel*/
        [Description("Não Tributável")]
        NaoTributavel = 4,

        /*Retida*/
        [Description("Retida")]
        Retida = 5,

        /*TributávelDentroDoMunicipio*/
        [Description("Tributável Dentro Do Município")]
        TributavelDentroDoMunicipio = 6,

        /*TributávelForaDoMunicipio*/
        [Description("Tributável Fora Do Município")]
        TributavelForaDoMunicipio = 7,

        /*TributávelDentroDoMunicipioPeloTomador*/
        [Description("Tributável Dentro Do Município Pelo Tomador")]
        TributavelDentroDoMunicipioPeloTomador = 8,

        /*ISSDevidoParaItajai*/
        [Description("ISS devido para Itajaí")]
        ISSDevidoParaItajai = 101,

        /*ISSDevidoParaOutroMinicipio*/
        [Description("ISS devido para outro município")]
        ISSDevidoParaOutroMinicipio = 111,

        /*ISSFixoSociedadeDeProfissionais*/
        [Description("ISS Fixo (Sociedade de Profissionais)")]
        ISSFixoSociedadeDeProfissionais = 121,

        /*ISSRetidoPeloTomadorOuIntermediarioDeServico*/
        [Description("ISS retido pelo tomador ou intermediário do serviço")]
        ISSRetidoPeloTomadorOuIntermediarioDeServico = 201,

        /*OperacaoImuneIsentaOuNaoTributada*/
        [Description("Operação imune, isenta ou não tributada")]
        OperacaoImuneIsentaOuNaoTributada = 301,

        /*ISSDevidoParaItajaiSIMPLES*/
        [Description("ISS devido para Itajaí (Simples Nacional)")]
        ISSDevidoParaItajaiSIMPLES = 501,

        /*ISSDevidoParaOutroMunicipioSIMPLES*/
        [Description("ISS devido para outro município (Simples Nacional)")]
        ISSDevidoParaOutroMunicipioSIMPLES = 511,

        /*MEI*/
        [Description("MEI (Simples Nacional)")]
        MEI = 541,

        /*EscritorioContabil*/
        [Description("Escritório Contábil (Simples Nacional)")]
        EscritorioContabil = 551,

        /*ISSRetidoPeloTomadorOuIntermediarioDeServicoSIMPLES*/
        [Description("ISS retido pelo tomador ou intermediário do serviço (Simples Nacional)")]
        ISSRetidoPeloTomadorOuIntermediarioDeServicoSIMPLES = 601,

        /*OperacaoImuneIsentaOuNaoTributadaSIMPLES*/
        [Description("Operação imune, isenta ou não tributada (Simples Nacional)")]
        OperacaoImuneIsentaOuNaoTributadaSIMPLES = 701
    }
}
