/*
 * Identifies the sections and single fields of a case for an access page. Values 1 to 12 are
 * sections. Values 13 to 44 are single fields whose names begin with their section, such as
 * ForoEProtocoloForo at 33. None is int.MinValue, so the default 0 names no member.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum ePaginaDeAcessoCampo
    {
        None = int.MinValue,

        Caracterizacao = 1,
        ForoEProtocolo = 2,
        Partes = 3,
        Andamentos = 4,
        Anexos = 5,
        AcompanhamentoResponsaveisPeloCaso = 6,
        DadosComplementares = 7,
        CausasSubordinadas = 8,
        Garantias = 9,
        Decisoes = 10,
        ValoresDeExpectitativaDaCausa = 11,
        ValoresApurados = 12,

        /// <summary>
        /// A field's section is not a numeric range: Caracterizacao fields sit at 13 to 31 and
        /// again at 43 and 44. Find the section by name, not by comparing numbers.
        /// </summary>
        CaracterizacaoCliente = 13,
        CaracterizacaoArea = 14,
        CaracterizacaoTitulo = 15,
        CaracterizacaoDataDeEntrada = 16,
        CaracterizacaoDataDistribuicao = 17,
        CaracterizacaoPrevisaoDeEncerramento = 18,
        CaracterizacaoEncerradoEm = 19,
        CaracterizacaoNroDoContrato = 20,
        CaracterizacaoContrato = 21,
        CaracterizacaoClasse = 22,
        CaracterizacaoFilial = 23,
        CaracterizacaoPasta = 24,
        CaracterizacaoNroCaso = 25,
        CaracterizacaoProdutos = 26,
        CaracterizacaoSituacao = 27,
        CaracterizacaoTipo = 28,
        CaracterizacaoFase = 29,
        CaracterizacaoNatureza = 30,
        CaracterizacaoCriadoEm = 31,
        ForoEProtocoloRito = 32,
        ForoEProtocoloForo = 33,
        ForoEProtocoloNumeroExterno = 34,
        ForoEProtocoloSegundoNumero = 35,
        PartesPoloAtivo = 36,
        PartesPoloPassivo = 37,
        PartesPoloTerceiro = 38,
        ValoresDaCausaExitoPrevistoParaACausa = 39,
        ValoresDaCausaValorDaCausa = 40,
        ValoresDaCausaValorPrevistoDaCausa = 41,
        ValoresDaCausaValorDeContingencia = 42,
        CaracterizacaoNumeroInterno = 43,
        CaracterizacaoCasoConfidencial = 44,
    }
}
