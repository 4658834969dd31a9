/*
 * Assigns fixed integer codes to a long list of named entries covering logs, timesheets, staff,
 * agenda, clients, cases, billing, accounting, reports, contracts and publications. Every member
 * carries an explicit value, so no number depends on where its line sits. The ordinary codes run
 * from 1 to 535 with some gaps. Two markers lie outside that run: None at Int32.MinValue and
 * FuncionalidadeNaoDefinida at 10000. The type holds no logic of its own, and its members are
 * plain int constants under the enum's name.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// No base type is given, so the underlying type is int and every code here, Int32.MinValue
	/// included, fits it. An explicit cast from any other int still compiles and yields a value
	/// with no member name: Enum.IsDefined reports false for it and ToString prints the bare
	/// number.
	/// </summary>
	public enum Funcionalidade
	{
		/// <summary>
		/// Int32.MinValue keeps this marker far below every real code. A default or zeroed
		/// Funcionalidade holds 0, which no member names, so it is not None. Enum.GetValues orders
		/// by unsigned magnitude, and the bit pattern of MinValue, 0x80000000, is the largest, so
		/// None comes last there, after FuncionalidadeNaoDefinida.
		/// </summary>
		None = Int32.MinValue,

		/// <summary>
		/// Codes begin at 1 and follow declaration order only loosely. The blank lines between runs
		/// mean nothing to the compiler; only the explicit numbers count.
		/// </summary>
		ConsultaLogDeTransacao = 1,
		ExpurgarLogDoSistema = 2,
		EstabelecerApresentacaoDasMensagensDoSistema = 3,

		ApontarHorasTrabalhadas = 4,
		LancarDespesasEfetuadas = 5,

		NomearSuplente = 6,
		DefinirAreasDoEscritorio = 7,
		/// <summary>
		/// No member takes 8: the run goes from DefinirAreasDoEscritorio = 7 straight to 9, so
		/// (Funcionalidade)8 is an unnamed value.
		/// </summary>
		ConcederPermissoesDeAcesso = 9,
		DefinirPerfisDeAcesso = 10,
		ParametrizarAOperacaoNoEscritorio = 11,

		/// <summary>
		/// From ConcederPermissoesDeAcesso = 9 through 24 every code is taken, across the staff and
		/// agenda entries.
		/// </summary>
		ConsultarFichasDeFuncionarios = 12,
		ConsultarRemuneracaoDeFuncionarios = 13,

		DefinirRemuneracaoDeFuncionarios = 14,
		FecharFolhaDePagamento = 15,
		AdmitirDesligarEReadmitirFuncionarios = 16,

		DefinirCategoriasDeFuncionarios = 17,
		ReabrirOPeriodoDeApontamentoDeHoras =18,

		ConsultarAgendaSinteticaDePrazos = 19,
		NomearEncarregadosParaAtividadesExternas = 20,
		RemanejarAtividadesExternas = 21,
		AnexarDocumentosACompromissos = 22,
		VincularCompromissosAProcessos = 23,
		ConsultarAgendaDeAtividadesExternasDoEscritorio = 24,
		/// <summary>
		/// 24 is followed by 26 here, and no member is numbered 25.
		/// </summary>
		DelegarTarefas = 26,
		VincularTarefasAProcessos = 27,
		VincularTarefasAClientes = 28,

		/// <summary>
		/// Codes 26 to 54 are all taken without gaps, from the task entries through the case
		/// entries.
		/// </summary>
		IdentificarClientesDoEscritorio = 29,

		InativarClientesDoEscritorio = 30,
		NomearGerentesDeContas = 31,

		CadastrarProcessos = 32,
		ReorganizarPastasDeProcessos = 33,

		RemeterProcessosParaOArquivoMorto = 34,
		TrazerProcessosDoArquivoMorto = 35,

		ConsultarProcessos = 36,
		ConsultarProcessosConfidenciais = 37,
		AlterarCaracterizacaoDeUmProcesso = 38,
		/// <summary>
		/// Codes 39 to 50 form four triples of consecutive numbers: AnotarAndamento 39-41,
		/// AgendarPrazos 42-44, AgendarAtividades 45-47 and AgendarCompromissos 48-50. Each triple
		/// is ordered the same way by the scope in its name: causes supervised, causes of the
		/// member's own area, then any cause of the office. For example,
		/// AgendarPrazosNasCausasDaAreaAQualPertence is 42 + 1 = 43.
		/// </summary>
		AnotarAndamentoNasCausasQueSupervisiona = 39,
		AnotarAndamentoNasCausasDaAreaAQualPertence = 40,
		AnotarAndamentoEmQualquerCausaDoEscritorio = 41,
		AgendarPrazosNasCausasQueSupervisiona = 42,
		AgendarPrazosNasCausasDaAreaAQualPertence = 43,
		AgendarPrazosEmQualquerCausaDoEscritorio = 44,
		AgendarAtividadesNasCausasQueSupervisiona = 45,
		AgendarAtividadesNasCausasDaAreaAQualPertence = 46,
		AgendarAtividadesEmQualquerCausaDoEscritorio = 47,
		AgendarCompromissosParaAsCausasQueSupervisiona = 48,
		AgendarCompromissosParaCausasDaAreaAQualPertence = 49,
		AgendarCompromissosParaQualquerCausaDoEscritorio = 50,
		EncerrarProcessos = 51,
		EstornarOEencerramentoDeProcessos = 52,
		ModificarVinculosEntreProcessos = 53,
		AtribuirCompromissosDeProcessoAFuncionarios = 54,

		/// <summary>
		/// Code 55 is unused. After AtribuirCompromissosDeProcessoAFuncionarios = 54 the financial
		/// run starts at 56 and is contiguous up to 95.
		/// </summary>
		RegistrarMovimentoFinanceiro = 56,
		ConsultarDemonstrativosDeRentabilidade = 57,
		EmitirDemonstrativosFinanceirosDeUmCliente = 58,
		DefinirCustoPadraoPorCategoriaDeFuncionario = 59,
		ConcederAdiantamentos = 60,
		ExaminarPlanilhaDeDespesasDeUmFuncionario = 61,
		ExaminarBalancetesDeDespesas = 62,
		DefinirValorDeReembolsoPorKmRodado = 63,
		DefinirGruposDeClassificacaoDeDespesas = 64,
		FecharContasDeClientes = 65,
		FaturarContasDeClientes = 66,
		ReImprimirNotasDeHonorariosFaturadas = 67,
		DefinirImpostosRetidosNaFonte = 68,
		DefinirFormaDeCobranca = 69,
		DefinirTabelasDePreco = 70,
		RegistrarATaxaDeCambioVigente = 71,
		AgendarCobranca = 72,
		ConsultarCarteiraDeCobranca = 73,
		AgendarCobrancaAvulsa = 74,
		RegistrarPagamentosRecebidos = 75,
		CancelarTitulosDeCobranca = 76,
		AlterarValorEVencimentoDeTitulosEmCobranca = 77,
		EstornarCancelamentoDeTituloDeCobranca = 78,
		EstornarRegistroDePagamentoDeTituloDeCobranca = 79,
		ConfigurarACarteiraDeCobranca = 80,
		RegistrarPagamentoAvulso = 81,
		EstornarAnotacaoDePagamentoAvulso = 82,

		ExibeRegraDeCobrancaRelatorioFichaProcesso = 83,
		ExibeValoresCausaRelatorioFichaProcesso = 84,
		ZerarSenhaDeFuncionarios = 85,
		/// <summary>
		/// This member is declared before NomearGerentesDeContaDoGrupo although its code, 87, is
		/// higher than that member's 86. Only the numbers matter to comparisons and casts, and
		/// Enum.GetValues and Enum.GetNames return 86 before 87 whatever the layout.
		/// </summary>
		AtivarContasDeAcesso = 87,
		NomearGerentesDeContaDoGrupo = 86,
		IdentificarGruposDeClientesDoEscritorio = 88,
		AgruparClientesDoGrupo = 89,
		InativarGrupoDeClientesDoEscritorio = 90,
		DissolverGrupoDeClientesDoEscritorio = 91,
		ParametrizarServicosDeNotificacao = 92,
		CriarEditarExcluirEmailEscritorio = 93,
		EnviarEmails = 94,

		/// <summary>
		/// VisualizarHistoricoDePagamentos at 95 is followed by PlanilhaDeHorasPorCliente at 97, so
		/// no member takes 96.
		/// </summary>
		VisualizarHistoricoDePagamentos = 95,

		/* RELATÓRIOS */
		PlanilhaDeHorasPorCliente = 97,
		PlanilhaDeHorasPorProcesso = 98,
		ProcessosPorCliente = 99,
		ProcessosPorForo = 100,
		ProcessosPorAdvogado = 101,
		ImprimirListaAndamentos = 102,

		ConsultarFaturasGeradas = 103,
		ApontarHorasTrabalhadasParaOutrosFuncionarios = 104,

		ImportacaoArquivosRetornoDosBancos = 105,
		VisualizacaoRelatorioPagamentosTitulosDeCobranca = 106,

		ConsultarClientesComTratoConfidencial = 107,

		/// <summary>
		/// Members prefixed Clientes_ are not one block: they take 108 to 115 here, then 129 to 134
		/// and 199 to 201 further on. No single numeric range selects all of them.
		/// </summary>
		Clientes_DadosPessoais = 108,
		Clientes_Enderecos = 109,
		Clientes_GerentesDeConta = 110,
		Clientes_Grupo = 111,
		Clientes_ProcessosAtivos = 112,
		Clientes_ProcessosArquivoMorto = 113,
		Clientes_RegrasDeCobranca = 114,
		Clientes_TarefasDoCliente = 115,

		GrupoClientes_Caracterizacao = 116,
		GrupoClientes_GerentesDeConta = 117,

		/// <summary>
		/// Processo_ members are likewise split: 118 to 125 here, then 135 to 138, 141 to 143 and
		/// 202 to 210.
		/// </summary>
		Processo_Caracterizacao = 118,
		Processo_ForoEProtocolo = 119,
		Processo_Acompanhamento = 120,
		Processo_Partes = 121,
		Processo_Andamentos = 122,
		Processo_Anexos = 123,
		Processo_CausasSubordinadas = 124,
		Processo_ValoresApurados = 125,

		GrupoProcesso_Caracterizacao = 126,

		/// <summary>
		/// This code, 127, sits between the two GrupoProcesso_ members, 126 and 128, so those two
		/// are not adjacent.
		/// </summary>
		LiberarAcessoAAgendaPessoalParaOutrosFuncionarios = 127,

		GrupoProcesso_RegrasDeCobranca = 128,

		Clientes_ValorPorKmRodado = 129,

		Clientes_AreaDeAtuacao = 130,

		Clientes_Confidencialidade = 131,
		Clientes_DadosDaEmpresa =132,
		Clientes_Contato = 133,
		Clientes_Filiais = 134,
		Processo_AgendaDoProcesso = 135,
		Processo_TarefaDoProcesso = 136,

		Processo_RegrasDeCobranca = 137,
		Processo_AtividadesExternas = 138,
		InformacoesProcessuais = 139,

		ObservarPerfisDeAcesso = 140,

		Processo_Area = 141,
		Processo_VisualizarEAlterarAtividadesExternasdeOutrosFuncionarios = 142,
		Processo_VisualizarPrazosACumprirDeOutrosFuncionarios = 143,

		/// <summary>
		/// From 97 up to 328 every code is taken, and the financial and accounting entries starting
		/// here at 144 are part of that unbroken run.
		/// </summary>
		VisualizarNovoFinanceiro = 144,
		VisualizarImpostosRetidosNaFonteParaNotaDeHonorariosEFuncionarios = 145,
		ConfigurarParametrosAprovacaoLancamentos = 146,
		VisualizarLancamentosEfetivados = 147,
		BalancoContas = 148,
		BalancoContasDetalhe = 149,
		ContasProgramadas = 150,
		DespesasLancamento = 151,
		GastosFontePagadoraRecebedora = 152,
		TransacoesCategoria = 153,
		TransacoesBeneficiario = 154,
		TransacoesContaFinanceira = 155,
		ComparacaoGastosFontePagadoraRecebedora = 156,
		VisualizarEstruturaPlanoContas = 157,
		DefinirEstruturaPlanoContas = 158,
		VisualizarPlanoContas = 159,
		TrabalharContasContabeis = 160,
		RealizarLancamentosContabeis = 161,
		VisualizarRazao = 162,
		/// <summary>
		/// This name holds non-ASCII letters (ç and ã), which C# accepts. ToString, GetName and
		/// Enum.Parse use the name exactly as written, so an ASCII spelling of it does not parse.
		/// The same holds for the codes 180, 426 and 473.
		/// </summary>
		VisualizarAssociaçãoPlanoContabilPlanoFinanceiro = 163,
		EditarAssociacaoPlanoContabilPlanoFinanceiro = 164,
		VisualizarContasFinanceiras = 165,
		IncluirEditarContasFinanceiras = 166,
		ReabrirFechamentoCliente = 167,
		ParametrizarNotaHonorarios = 168,
		ParametrizarBoletos = 169,
		ConsultarPosicaoSintetica = 170,
		ConsultarTitulos = 171,

		ConsultarFechamentoAntigoClientes = 172,


		VisualizarLancamentosContasPagarReceberTransferencia = 173,
		CriarEditarExcluirLancamentosContasPagarReceberTransferencia = 174,
		RegistarPagamentoLancamentosContasPagarContasReceber = 175,
		VisualizarContasFuncionarios = 176,
		CriarEditarExcluirLancamentosDespesaAdiantamentoReembolso = 177,
		VisualizarTelaHome = 178,
		VisualizarCategoriasLancamento = 179,
		CriarEditarExcluirCategoriasLançamento = 180,
		VisualizarFontePagadoraRecebedora = 181,
		CriarEditarExcluirFontePagadoraRecebedora = 182,

		VisualizarFluxoCaixa = 183,
        EditarValorPorKmRodado = 184,
		EditarDadosPessoaisDoFuncionario = 185,
		EditarDadosFuncionaisDoFuncionario = 186,
		EditarAreasDoFuncionario = 187,

		NomearEncarregadosParaCompromissoDeAudiencia = 188,
		ConsultarAgendaDeCompromissoDeAudienciaDoEscritorio = 189,
		PermiteVisualizarQuadroFuncionarios = 190,
		/// <summary>
		/// The VerApenas members take 191 to 193 and 198, and the codes 194 to 197 between them
		/// belong to other entries.
		/// </summary>
		VerApenasProcessosDaAreaDoFuncionarioLogado = 191,
		VerApenasProcessosOndeSouResponsavelCoResponsavel = 192,
		VerApenasClientesOndeSouGerente = 193,

		DefinirFiliaisEscritorio = 194,
		DefinirDadosComplementares = 195,
		CriarEditarExcluirTituloCobranca=196,

		CriarEditarExcluirIndicesMonetarios = 197,
        VerApenasProcessosOndeSouGerenteContaCliente =198,
		Clientes_BancoDeHoras =199,
		Clientes_Produtos =200,
		Clientes_Parametrizacao = 201,

		Processo_DadosComplementares =202,
		Processo_Garantia =203,
		Processo_Decisoes = 204,
		Processo_ValorExpectativaCausa = 205,
		Processo_BancoHoras = 206,
		Processo_CalculoMonetario = 207,
		Processo_CriarEditar_DatasCausa = 208,
		Processo_CriarEditar_TituloObservacoes = 209,
		Processo_CriarEditar_NaturezaPedido = 210,

		VisualizarLancamentosContasReceberTransferencia = 211,
		VisualizarLancamentosEfetivadosContasReceber = 212,
		ConsultarFaturasEmitidasContasReceber = 213,
		VisualizarLancamentosContasAPagarOndeSouResponsavel = 214,
		VisualizarPagamentosEmCheque = 215,
		PermitirPesquisarCheques = 216,
		PermitirParametrizarConfiguracoesDeCheques = 217,

		VisualizarTarefasDeOutrosFuncionarios = 218,

		VisualizarLancamentosContasReceberNasAreasEmQueAtua = 219,
		VisualizarLancamentosNoFaturamentoNasAreasEmQueAtua = 220,

		ExcluirProcesso = 221,
		PermitirConfigurarNotasDeFaturamento = 222,
		VisualizarMinhasPublicacoes = 223,
		VisualizarRevisaoDePublicacoes = 224,
		PermitirVincularMinhasPublicacao = 225,
		PermitirDescartarMinhasPublicacao = 226,

		ResumoDeFaturamento = 227,
		ResumoDeComissionamento = 228,

		ParametrizarImportacaoDeTarifador = 229,
		NovaParametrizacaoDeImportacaoDeTarifador = 230,
		EditarParametrizacaoImportacaoDeTarifador = 231,
		EditarTarifadorNoQuadroDeIntegrantes = 232,
		ImportacaoDeTarifacao = 233,
		NovaImportacaoDeTarifacao = 234,
		RevisaoDeTarifacao = 235,
		GeracaoDeDespesas = 236,
		InconsistenciasDeImportacao = 237,
		CriarFuncionarioFerias = 238,
		CriarExcluirFuncionarioAusencias = 239,
		CriarEditarExcluirFuncionarioLocalTrabalho = 240,
		PermiteVisualizarRegistroDeTodosProfissionais  =241,
		PermiteVisualizarGrupoImpostos = 242,
		EditarCategoriasDeDespesasDoFuncionario = 243,
		AdministrarFundoFixoCaixinha = 244,
		DefinirAlcadasEAprovadores = 245,
		AprovarSolicitacaoDeAdiantamentosEReembolsos = 246,

		DefinirVoucher = 247,
		ConciliarFechamento = 248,
		EditarPerfisFuncionario = 249,
		EditarPermissoesFuncionario = 250,
		CriarNovoFuncionario = 251,
		CriarClassificacaoTimeSheet = 252,
		CriarEditarCategoriasFuncionario = 253,
		LimitesDespesasAprovadores = 254,
		EditarEnvolvimentoContratos = 255,
		EditarContatos = 256,
		EditarGrupoMaterial = 257,
		PerfilSolicitacao = 258,
		Almoxarifado = 259,
		Material = 260,
		ControleEstoque = 261,
		AtendimentoSolicitacoesMaterial = 262,

		ConfiguracaoDeCasos = 263,
		PerfilRevisao = 264,

		Conciliacao = 265,

		SolicitarAdiantamento = 266,
		LancarDespesa = 267,
		SolicitarReembolso = 268,

		VisualizarGestaoDespesas = 269,

		/// <summary>
		/// Contract members form two contiguous runs: the PermiteVisualizar…Contrato entries at 270
		/// to 279 and the Cadastrar, Definir and Encerrar contract entries at 280 to 291.
		/// </summary>
		PermiteVisualizarContratos = 270,
		PermiteVisualizarCaracterizacaoContrato = 271,
		PermiteVisualizarHistoricoParametrizacoesContrato = 272,
		PermiteVisualizarPagadoresContrato = 273,
		PermiteVisualizarRegrasCobrancaContrato = 274,
		PermiteVisualizarAnexosContrato = 275,
		PermiteVisualizarKmRodadoContrato = 276,
		PermiteVisualizarAlcadasRevisaoContrato = 277,
		PermiteVisualizarEnvolvidosContrato = 278,
		PermiteVisualizarIndicacaoContrato = 279,

		CadastrarContrato = 280,
		DefinirRegraCobrancaContrato = 281,
		DefinirEnvolvidoContrato = 282,
		DefinirLimitesDespesaContrato = 283,
		EncerrarReativarContrato = 284,
		DefinirParametrizacaoContrato = 285,
		DefinirPagadoresContrato = 286,
		DefinirRevisoresContrato = 287,
		DefinirReembolsoContrato = 288,
		DefinirIndicacoesContrato = 289,
		DefinirAnexosContrato = 290,
		DefinirDadosContrato = 291,

		Feriado = 292,
		PeriodoLancamentoTimesheet = 293,
		GrupodeImpressao = 294,

		Observacoes = 295,
		DefinirLimitesDeDespesasParaClientes = 296,

		ObservacoesCliente = 297,
		RamodeAtividade = 298,
		PlanilhaDeHorasPorContrato = 299,
		ObservacoesContrato = 300,
		ObservacoesCaso = 301,
		VisualizaLimitesContrato = 302,
		VisualizaLimitesCaso = 303,

		VisualizarContatos = 304,
		VisualizarTarefas = 305,

		PermiteIndicarAprovadorHora = 306,
		PermiteIndicarProfissionalOutraArea = 307,

		VizualizarAprovacaoDeDespesas = 308,

		PlanilhaDeHorasPorProfissionalCliente = 309,
		PlanilhaDeHorasPorProfissionalCaso = 310,
		PermiteIndicarQualquerProfissionalAreaEMPrazoPublicacao = 311,
		PermiteIndicarQualquerProfissionalEscritorioEMPrazoPublicacao = 312,
		PermiteEncerrarEnviarArquivoMortoProcessoSemSerResponsavel = 313,
		VizualizarAdministracaoDeDespesas = 314,
		VizualizarFechamentos = 315,

		PermiteLancarDespesasValorNegativo = 316,
		VizualizarRelatorioSimularTimeSheet = 317,

		RegistrarCasoComoPessoal = 318,
		VizualizarRelatorioEstimativaHorasTrabalhadas = 319,
		PermissaoParaRevisaoGeralDeHonorariosEDespesas = 320,
		PermiteEditarPagadoresRevisaoFaturas = 321,
		PermiteEditarRevisoresRevisaoFaturas = 322,
		PermiteEditarAlocacaoDebito = 323,
		PermiteReabrirRevisaoDeFatura = 324,
		PermitirUsuarioLancarBaseDeCalculo = 325,
		VisualizarFluxoDeFaturamento = 326,
		VisualizarFinanceiroLegado = 327,
		VisualizarTesourariaLegado = 328,

		/// <summary>
		/// The numbering jumps here from VisualizarTesourariaLegado = 328 to 400. Codes 329 through
		/// 399 name nothing, and the run resumes contiguously from 400 up to 524.
		/// </summary>
		VisualizacaoRelatorioResumoFinanceiro = 400,
		VisualizacaoRelatorioResumoComissionamento = 401,
		VisualizarPosicaoSintetica = 402,
		VisualizarGerarCobranca = 403,
		VisualizarConciliacao = 404,

		VisualizarCentrosDeCusto = 405,
		VisualizarAlocacaoDeAreasNP = 406,
		VisualizarAlocacaoDeRH = 407,
		VisualizarAlocacaoDeCasos = 408,
		VisualizarGerarResultados = 409,
		VisualizarAdiantamentos = 410,
		VisualizarCompetenciaDeFaturamento = 411,
		NovoAdiantamento = 412,
		DevolverAdiantamento = 413,
		HistorioPagamento = 414,

		EncaminharParaFaturamentoDeItensCalculados = 415,
		EncaminharParaFaturamentoDeItensEmRevisao = 416,
		RealocarCasosContrato = 417,
		FaturamentoIntegraContabilizacao = 418,
		/// <summary>
		/// This code is separate from PermiteLancarDespesasValorNegativo at 316; each name has its
		/// own number.
		/// </summary>
		LancarValorNegativo = 419,

		/// <summary>
		/// VisualizarCubo members span 420 to 435, with GerenciarVerbasRH taking 431 among them.
		/// More follow at 438, 439, 443, 444, 447 and 449, so a range test from 420 to 435 both
		/// takes in a non-cube entry and misses the later cubes.
		/// </summary>
		VisualizarCuboFaturamento = 420,
		VisualizarCuboFaturamentoPorContrato = 421,
		VisualizarCuboDespesas = 422,
		VisualizarCuboFaturamentoPorSetor = 423,
		VisualizarCuboFaturamentoPorProfissional = 424,
		VisualizarCuboIndicacoes = 425,
		VisualizarCuboHorasLançadasXRevisadas = 426,
		VisualizarCuboRecebimentos = 427,
		VisualizarCuboPosicaoEmAberto = 428,
		VisualizarCuboContabilidadeFaturamento = 429,
		VisualizarCuboContabilidadeRecebimento = 430,
		GerenciarVerbasRH = 431,
		VisualizarCuboGerencialRecebimento = 432,
		VisualizarCuboOutrasRegrasPorSetor = 433,
		VisualizarCuboRecebimentosIndicacoes = 434,
		VisualizarCuboVendaCruzada = 435,

		PermitirAdministrarIntegracoesPublicacoesCasos = 436,

		AlocacaoReceitasCustos = 437,


		VisualizarCuboConcederVisualizacao = 438,
		VisualizarCuboCasosAndamentos = 439,

		PermiteAprovarHorasDeQualquerFuncionario = 440,
		PermiteIntegrarDebitoDeDespesasComSAP = 441,
		PermiteUsarIntegracaoOutlook = 442,

		VisualizarCuboRelatorioPersonalizados =443,
		VisualizarCuboRelatorioPersonalizadosTodos = 444,

		PermiteLancarAlocacaoDespesasEmCasosValorMaior100Per = 445,

		PermitirEditarAreaVendaCruzadas = 446,

		VisualizarCuboContasAPagarDespesa = 447,
		FinanceiroGerarContabilizacao = 448,
		VisualizarCuboGerencialTimeSheetPorEquipe = 449,
		VisualizarSolicitacoesDeMateriais = 450,
		VisualizarPermissoesDeLancamento = 451,
		VisualizarModelosDeObservacao = 452,
		VisualizarConfiguracaoDeCampos = 453,
		VisualizarAprovacaoDeContasAPagar = 454,
		VisualizarMeusCasos = 455,
		VisualizarResultadoDeCasos = 456,

		VisualizarGeradorDeRelatorio = 457,
		VisualizarPautaDeAudiencia = 458,
		VisualizarHorasAAprovar = 459,
		VisualizarRevisaoDeHorasRecusadas = 460,
		VisualizarListaDeClientes = 461,
		VisualizarCentralDeInteligenciaAgenda = 462,
		VisualizarAnaliseDeProdutividade = 463,
		VisualizarAuditoria = 464,
		VisualizarFluxoDeCaixa = 465,
		VisualizarMalaDiretaDeClientes = 466,
		VisualizarVariacaoDeReceitaPorCliente = 467,
		VisualizarVolumeDeCasosPorCliente = 468,
		VisualizarTimesheetPorCliente = 469,
		VisualizarrelatorioGenerico = 470,
		VisualizarCustoFixoEmQuadroDeProfissionais = 471,
		VisualizarImpostosRetidos = 472,
		VisualizarTransacoesPorAlocação = 473,
		VisualizarParametrizacaoFluxoDeCaixa = 474,
		VisualizarRelatorioClientesECasosMetricas = 475,
		VisualizarRelatoriosWord = 476,
		CriarRelatoriosWord =477,
		EdtitarAlocacaoCustoFixoIntegradoComSAP = 492,
		CadastrarEditarExcluirTermoPublicacao = 478,
		CadastrarEditarExcluirCasoAndamento = 479,
		/// <summary>
		/// From 480 to 487 the members alternate: even codes end in Publicacoes and odd codes in
		/// Andamentos. Each action therefore has a pair of adjacent codes, for example
		/// FinalizarPublicacoes 486 and FinalizarAndamentos 487.
		/// </summary>
		VisualizarPublicacoes = 480,
		VisualizarAndamentos = 481,
		ExecutarAcoesRapidasPublicacoes = 482,
		ExecutarAcoesRapidasAndamentos = 483,
		VincularDesvincularCasosPublicacoes = 484,
		VincularDesvincularCasosAndamentos = 485,
		FinalizarPublicacoes = 486,
		FinalizarAndamentos = 487,
		CadastrarEditarExcluirRegrasEVinculos = 488,
		CadastrarEditarExcluirImpostos = 489,
		GerarRemuneracaoVariavel = 490,
		EnviarParaContasAPagar = 491,
		VisualizarAndamentoDeCliente = 492,
		GerenciarAndamentoDeCliente = 493,
		ConfigurarAPI = 494,
		AnaliseResultado = 495,
		LiberacaoAcessoMobile = 496,
		DesconcluirAudiencia = 497,
		DesconcluirPrazo = 498,
		ExcluirDecisao =499,
		VizualizaRelatorioDeRegrasDeCobranca = 500,

		EditarItensDeAgenda = 501,
		CriarContatosGerais = 502,
		EditarContatosGerais = 503,
		ExcluirContatosGerais = 504,
		EditarVinculosDeContatosGerais = 505,

		VisualizarGrupoDeContrato = 506,
		CRUDEGrupoDeContrato = 507,
		ClassificacaoDePrazo = 508,

		VisualizarRelatoriosDeBI = 509,
		VisualizarLancamentosDeContasAPagarSomenteDasContasOndeIndicado = 510,

		VisualizarRelatorioFaturamento = 511,
		VisualizarRelatorioFaturamentoPorContrato = 512,
		VisualizarRelatorioFaturamentoPorContratoRegra = 513,
		VisualizarRelatorioRecebimento = 514,
		VisualizarRelatorioRecebimentoComAjustes = 515,
		EditarResponsavelDoCaso = 516,
		VisualizarResponsavelDoCaso = 517,
		VisualizarRelatorioAnaliseDeResultados = 518,
		/// <summary>
		/// PowerBI-named members come in two runs, 519 to 522 here and 527 to 529 below.
		/// </summary>
		VisualizarRelatorioTimesheetAreaEquipePowerBI = 519,
		VisualizarRelatorioDespesasPowerBI = 520,
		VisualizarRelatorioRecebimentosPowerBI = 521,
		VisualizarRelatorioFaturamentoNotaPorContratoPowerBI = 522,
		BloquearDataDeConclusaoDeItensDeAgenda = 523,
		ConfigurarAlocacoesEmMassa = 524,
		/// <summary>
		/// Codes 525 and 526 are unused: ConfigurarAlocacoesEmMassa = 524 is followed directly by
		/// 527.
		/// </summary>
		VisualizarRelatorioClientesECasosPowerBI = 527,
		VisualizarRelatorioGerencialDespesaPowerBI = 528,
		VisualizarRelatorioHorasFaturadasPowerBI = 529,

		/// <summary>
		/// 530 is unused, and 529 is followed by 531.
		/// </summary>
		ConfigurarServidorDeEmail = 531,

		EditarSomenteCampoObservacaoDeItemDeAgenda = 532,
		EdicaoParametrosCalculoMonetario = 533,
		EditarValoresEObrigacoes = 534,
		/// <summary>
		/// 535 is the highest ordinary code, and the next member jumps to 10000.
		/// </summary>
		VisualizarPainelDeIntimacao=535,
		/// <summary>
		/// This is a named value of its own, distinct from None and from 0, and it leaves 536
		/// through 9999 unnamed below it. A check for None does not match it.
		/// </summary>
		FuncionalidadeNaoDefinida = 10000
	}
}
