/*
 * Kinds of system message, each bound to a fixed integer, with None at int.MinValue. Numbers rise
 * in declaration order but skip 40, 42 and 49. Casting one of those integers yields an unnamed
 * value that Enum.IsDefined rejects.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum MensagemSistema
    {
        /// <summary>
        /// None sits at int.MinValue, apart from the positive kinds, and 0 is not a member, so
        /// default(MensagemSistema) matches no kind.
        /// </summary>
        None = int.MinValue,
        AlteracaoDaListaDeGerentesDeUmCliente = 1,
        AlteracaoDePastaDoProcessoInterno = 2,
        AlteracaoDeResponsaveisDeUmProcesso = 3,
        AreaSemSupervisor = 4,
        ArquivamentoDeUmProcesso = 5,
        AtribuicaoDeUmCompromisso = 6,
        AtribuicaoDeUmPrazoPublicacao = 7,
        AtribuicaoDeUmaTarefa = 8,
        CancelamentoDeUmaTarefa = 9,
        ClienteDeixaUmGrupo = 10,
        ClienteEntraEmUmGrupo = 11,
        ClienteMudaDeGrupo = 12,
        DescarteDeAnexoDeUmProcesso = 13,
        DescarteDeUmAndamento = 14,
        DestituicaoDeUmCompromisso = 15,
        DestituicaoDeUmPrazoPublicacao = 16,
        DestituicaoDoSupervisor = 17,
        DissolucaoDeUmGrupoDeClientes = 18,
        InativacaoDeCliente = 19,
        InativacaoDeUmGrupoDeClientes = 20,
        InativacaoDeUmaArea = 21,
        InativacaoDoClienteESeusProcessos = 22,
        MudancaDeVinculoDeProcesso = 23,
        MudancaDoProcessoParaOutraPasta = 24,
        NomeacaoComoCoResponsavelPorUmProcesso = 25,
        NomeacaoComoResponsavelPorUmProcesso = 26,
        NomeacaoComoSupervisorDeAcesso = 27,
        NomeacaoDoGerenteDeContas = 28,
        NomeacaoDoGerenteDeContasDoGrupoDeClientes = 29,
        NovaPastaDeProcesso = 30,
        NovaTarefa = 31,
        NovoAndamentoRevisado = 32,
        NovoAnexoAUmProcesso = 33,
        NovoCliente = 34,
        NovoGrupoDeClientes = 35,
        NovoProcesso = 36,
        NovoProcessoInterno = 37,
        NovoRecursoIncidente = 38,
        NovoSubProcesso = 39,
        /// <summary>
        /// No member holds 40 or 42: ProcessosComDesvioDeAndamento takes 41, and the next member
        /// takes 43.
        /// </summary>
        ProcessosComDesvioDeAndamento = 41,
        ProcessosSemFormaDeCobrancaDefinida = 43,
        ReativacaoDeUmaArea = 44,
        ReativacaoDoCliente = 45,
        ReativacaoDoClienteESeusProcessos = 46,
        RetomadaDeProcessoDoArquivoMorto = 47,
        RevisaoNosDadosDeUmProcesso = 48,
        /// <summary>
        /// 49 is unused; NovoAndamentoParaRevisao takes 50, one past RevisaoNosDadosDeUmProcesso at
        /// 48.
        /// </summary>
        NovoAndamentoParaRevisao = 50,
        RecuperacaoDeProcessosEncerrados = 51,
        ProcessosComAusenciaDeInformacao = 52,
        HorasLancadasParaAprovacao = 53,
        RevisaoDeHorasRecusadas = 54,
        LancamentosFinanceirosVencidos = 55,
        LancamentosFinanceirosAVencer = 56,
        RecusaTarefa = 57,
        ReativacaoDoProcesso = 58,
		/// <summary>
		/// From 59 to 72 the numbers follow without gaps, regardless of the mixed tab and space
		/// indentation.
		/// </summary>
		NotificarProfissionalAlteracaoTimeSheet = 59,
        NotificarProfissionalDelegacaoRevisao = 60,
		NotificarProfissionalDelegacaoConcluida = 61,
		NotificarProfissionalDelegadoRevisorDespesa = 62,
		RevisaoFaturamento = 63,
		NotificarProfissionalProgramadoDebitoPessoal = 64,
		NotificarProfissionalDespesaFechadaDebitoPessoal = 65,
		NotificarProfissionalContratoSemRegraCobranca = 66,
		NotificarProfissionalContratoSemRegraCobrancaFutura = 67,
        NotificarGerenteDeContaParaRedefinicaoDeSenhaDeAcesso = 68,
        NovasPublicacoesPush = 69,
        NovosAndamentosPush = 70,
        EdicaoDePrazo = 71,
        /// <summary>
        /// ExclusaoDePrazo, at 72, is the largest value. Adding a kind after it with 73 leaves
        /// every existing number unchanged.
        /// </summary>
        ExclusaoDePrazo = 72
    }
}
