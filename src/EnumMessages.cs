/*
 * Declares the enumerations the messages layer uses to tag agenda items, reminders, billing rules,
 * financial entries, reports, document and contact kinds, and similar choices. There are no
 * methods or shared state, only named integer codes. Most enums reserve None = int.MinValue, so
 * "unset" stays apart from 0 and from every positive code. A few use 0 as a real member instead.
 * Some members carry System.ComponentModel.Description text, and several enums carry the
 * NoSortable attribute from TORMETO.Framework. Each name converts to the integer written beside
 * it, or to one past the previous member when none is written, so renumbering changes what every
 * stored or cast integer means.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The values start like bits (1, 2, 4, 8) but continue with 9, 10 and 11, so they cannot be
    /// OR-combined and read back: 1 | 8 gives 9, which is CompromissoParticular, not
    /// AtividadeExterna plus CompromissoTrabalho.
    /// </summary>
    public enum TipoItemAgenda
    {
        None = int.MinValue,
        AtividadeExterna = 1,
        Prazo = 2,
        Audiencia = 4,
        CompromissoTrabalho = 8,
        CompromissoParticular = 9,
        Compromisso = 10,
        Publicacao = 11,
    }

    /// <summary>
    /// Enum para Tipo de Chave de coluna e prioridade no relacionamento.
    /// Tem que ser do maior para menor.
    /// </summary>
    public enum TipoChaveColuna
    {
        /// <summary>
        /// None is 0 here rather than int.MinValue, so a zero-initialised field or
        /// default(TipoChaveColuna) reads as None, and PK (1) sorts below FK (2) numerically.
        /// </summary>
        None = 0,
        PK = 1,
        FK = 2,
    }

    public enum TipoDeLembrete
    {
        [System.ComponentModel.Description("Nenhum")]
        None = int.MinValue,
        [System.ComponentModel.Description("Compromisso Pessoal")]
        CompromissoPessoal = 1,
        [System.ComponentModel.Description("Compromisso Trabalho")]
        CompromissoTrabalho = 2,
        [System.ComponentModel.Description("Compromisso Processo")]
        CompromissoProcesso = 3,
        [System.ComponentModel.Description("Prazo Publicação")]
        PrazoPublicacao = 4,
        /// <summary>
        /// Tarefa is the only member of TipoDeLembrete with no Description attribute, so code
        /// reading DescriptionAttribute finds none on it and gets no display text from this
        /// declaration.
        /// </summary>
        Tarefa = 5,
        [System.ComponentModel.Description("Atividade Externa")]
        AtividadeExterna = 6,
        [System.ComponentModel.Description("Compromisso Audiência")]
        CompromissoAudiencia = 7,
        [System.ComponentModel.Description("Encerramento de Contrato")]
        EncerramentoContrato = 8
    }

    public enum TipoDeNotificacao
    {
        None = int.MinValue,
        DesviosDeAndamento = 1,
        SemFormaCobranca = 2,
        AusenciaDadosNoProcesso = 3,
        LancamentosFinanceirosVencidos = 4,
        LancamentosFinanceirosAVencer = 5,
        ContratosSemRegraDeCobranca = 6,
    }

    public enum TarifadorPendencias
    {
        None = int.MinValue,
        Data = 1,
        Hora = 2,
        Origem = 3,
        Valor = 4,
    }

    public enum TipoDadoComplementar
    {
        /// <summary>
        /// Because None is int.MinValue, a zeroed field of this type holds 0, which names no
        /// member; Enum.IsDefined reports 0 as undefined, and ToString on it yields "0".
        /// </summary>
        None = int.MinValue,

        /// <summary>
        /// Tipo Caixa de Texto
        /// </summary>
        CaixaTexto = 1,

        /// <summary>
        /// Tipo Numérico Decimal
        /// </summary>
        NumericoDecimal = 2,

        /// <summary>
        /// Tipo Numérico Inteiro
        /// </summary>
        NumericoInteiro = 3,

        /// <summary>
        /// Tipo Data/Hora
        /// </summary>
        DataHora = 4,

        /// <summary>
        /// Tipo Caixa de Texto Multi Linhas
        /// </summary>
        CaixaTextoMultiLinha = 5,

        /// <summary>
        /// CaixaCombo
        /// </summary>
        CaixaCombo = 6,

        /// <summary>
        /// Caixa de Marcação
        /// </summary>
        CaixaDeMarcacao = 7,

        /// <summary>
        /// Combo com a lista de pagadores.
        /// </summary>
        PagadorCombo = 8,
        EmpresaCombo = 9,
        ClienteCombo = 10,
        GrupoClienteCombo = 11,
        ContratoSelecao = 12,
        ClienteSelecao = 13,
        CasoSelecao = 14,
        AreaCombo = 15,
        ProfissionalCombo = 16,
        SchemasInformacaoAdicionalJSON = 17
    }

    /// <summary>
    /// Each member takes its number from the TipoDadoComplementar member of the same name, so the
    /// two enums share values 8 to 16 and an integer cast between them keeps the name, e.g. 10 is
    /// ClienteCombo in both; values such as 1 or 17 have no name here, and changing a number in
    /// TipoDadoComplementar moves the matching member here automatically.
    /// </summary>
    public enum TipoDadoComplementarRelatorios
    {
        PagadorCombo = TipoDadoComplementar.PagadorCombo,
        EmpresaCombo = TipoDadoComplementar.EmpresaCombo,
        ClienteCombo = TipoDadoComplementar.ClienteCombo,
        GrupoClienteCombo = TipoDadoComplementar.GrupoClienteCombo,
        ContratoSelecao = TipoDadoComplementar.ContratoSelecao,
        ClienteSelecao = TipoDadoComplementar.ClienteSelecao,
        CasoSelecao = TipoDadoComplementar.CasoSelecao,
        AreaCombo = TipoDadoComplementar.AreaCombo,
        ProfissionalCombo = TipoDadoComplementar.ProfissionalCombo,
    }

    public enum TipoCalculoTabela
    {
        None = int.MinValue,
        Fator = 1,
        Divisor = 2
    }

    public enum TipoVinculoDadoComplementar
    {
        None = int.MinValue,
        Processo = 1,
        Funcionario = 2
    }

    /// <summary>
    /// Tipos de Fonte Pagadora e/ou Receptora
    /// </summary>
    public enum TipoDeFontePagRec
    {
        None = int.MinValue,
        Cliente = 1,
        Funcionario = 2,
        Outros = 3,
    }

    /// <summary>
    /// Tipo de Fonte a ser utilizado no Filtro do Relatório
    /// </summary>
    [NoSortable]
    public enum TipoDeFonteFiltroRelatorio
    {
        None = int.MinValue,
        Todas = 1,
        FonteRecebedora = 2,
        FontePagadora = 3,
    }

   /// <summary>
    /// Tipo de Categoria Padrão 
    /// </summary>
    public enum TipoDeCategoriaPadrao
    {
        None = int.MinValue,
        Adiantamento = 1,
        Reembolso = 2,
        HonorariosFaturados = 3,
        HonorariosRecebidos = 4,
        DespesasFaturadas = 5,
        DespesasReembolsadas = 6,
        TransferenciaFinanceira = 7,
        AjusteDeSaldo = 8,
        ProvisionamentoDeDespesas = 9,
        ProvisionamentoDeReceitas = 10,
        Adiantamento_Caixinha = 11,
        AcertoDeContas_Caixinha = 12,
        RemuneracaoVariavel = 13,
        DespesasFixas = 14,
        /// <summary>
        /// Excluida sits at 99, well apart from the consecutive run 1 to 14, so new categories
        /// numbered 15 upward stay clear of it until 99.
        /// </summary>
        Excluida = 99
    }

    /// <summary>
    /// Tipos de LancamentoFinanceiro
    /// </summary>
    public enum TipoDeLancamentoFinanceiro
    {
        None = int.MinValue,
        Previsto = 1,
        Realizado = 2,
    }

    /// <summary>
    /// Tipo de Lancamento a ser Utilizado no Filtro do Relatório
    /// </summary>
    [NoSortable]
    public enum TipoDeLancamentoFiltroRelatorio
    {
        None = int.MinValue,
        Todos = 1,
        Despesas = 2,
        Receitas = 3,
        Transferencias = 4,
    }

    public enum TipoEntradaSaida
    {
        /// <summary>
        /// Unlike most enums in this file, None is 0 here, so default(TipoEntradaSaida) is None,
        /// and the members run consecutively from 1 to 7.
        /// </summary>
        None = 0,
        EntradaPrevista = 1,
        SaidaPrevista = 2,
        SaldoInicial = 3,
        Despesa = 4,
        AjusteDeSaldo = 5,
        Transferencia = 6,
        PagamentoDeReembolso = 7
    }

    public enum TipoParametroGenerico
    {
        None = int.MinValue,
        MinhasTarefas = 1,
        MeusCompromissos = 2,
        ClientePJ = 3,
        ClientePF = 4,
        Audiencias = 5,
        CasosEProcessos = 6,
        ValoresPedidoProcesso = 7,
        AndamentosProcessos = 8,
        AgendaProcesso = 9,
        TabelaDePrecos = 10,
        QuadroFuncionario = 11,
        ContasFinanceiras = 12,
        ContasFuncionarios = 13,
        ExportacaoProcesso = 14,
        GeradorEtiquetaCliente = 15,
        GeradorEtiquetaProcesso = 16,
    }

    public enum TipoParametroGenericoWhere
    {
        /// <summary>
        /// Neither TipoParametroGenericoWhere nor TipoParametroGenericoCondicao has a zero or None
        /// member, so an unassigned field of either type holds 0, which matches no name.
        /// </summary>
        Block = 1,
        Condicao = 2
    }
    public enum TipoParametroGenericoCondicao
    {
        AND = 1,
        OR = 2
    }

    /// <summary>
    /// Tipo de Historico Push
    /// </summary>
    public enum TipoHistoricoPush
    {
        /// <summary>
        /// The codes fall in separate bands: 1 to 6 for office publication and progress entries, 11
        /// to 17 for terms, variations and blocking terms, and 21 to 22 for processes; the values 7
        /// to 10 and 18 to 20 are unused.
        /// </summary>
        None = int.MinValue,
        InsereEscritorioPublicacao = 1,
        InsereEscritorioAndamento = 2,
        DesativaEscritorioPublicacao = 3,
        DesativaEscritorioAndamento = 4,
        AtivaEscritorioPublicacao = 5,
        AtivaEscritorioAndamento = 6,

        /// <summary>
        /// Within the bands, each Cadastra member is odd and its Remove partner is the next even
        /// number (11/12, 13/14, 15/16, 21/22); AtualizaTermo at 17 has no partner.
        /// </summary>
        CadastraTermo = 11,
        RemoveTermo = 12,

        CadastraVariacao = 13,
        RemoveVariacao = 14,

        CadastraTermoBloqueio = 15,
        RemoveTermoBloqueio = 16,

        AtualizaTermo = 17,

        CadastraProcesso = 21,
        RemoveProcesso = 22,
    }

    /// <summary>
    /// Tipo da Impressão do Cheque
    /// </summary>
    public enum TipoImpressaoCheque
    {
        None = int.MinValue,
        Retrato = 1,
        Paisagem = 2
    }

    public enum TipoHora
    {
        None = int.MinValue,
        Formato12Horas = 1,
        Formato24Horas = 2,
    }

    /// <summary>
    /// This enum shares 1, 2, 4 and 11 with TipoItemAgenda for the same names, but Compromisso is 8
    /// here and 10 there; casting TipoTarefa.Compromisso to TipoItemAgenda by integer yields
    /// CompromissoTrabalho. None is declared last, but its explicit int.MinValue makes its position
    /// irrelevant to the numbers.
    /// </summary>
    public enum TipoTarefa
    {
        AtividadeExterna = 1,
        Prazo = 2,
        Audiencia = 4,
        Compromisso = 8,
        Publicacao = 11,
        None = int.MinValue,
    }

    public enum TipoRelatorioAgenda
    {
        None = 0,
        AtividadeExterna = 1,
        Audiencia = 2,
        Compromisso = 4,
        Prazo = 8,
        Publicacao = 16,
        Tarefas = 32,
        Todos = 63,
    }

    public enum TipoPessoa
    {
        None = 0,
        /// <summary>
        /// PessoaFisica and PessoaJuridica take implicit values 1 and 2 after None = 0; inserting a
        /// member above them would renumber both.
        /// </summary>
        PessoaFisica,
        PessoaJuridica
    }

    public enum TipoCliente
    {
        [System.ComponentModel.Description("Nenhum")]
        None = int.MinValue,
        /// <summary>
        /// PessoaJuridica has no explicit value, so it becomes 2, one past PessoaFisica; both match
        /// TipoPessoa numerically, while None differs (int.MinValue here, 0 there).
        /// </summary>
        [System.ComponentModel.Description("Pessoa Física")]
        PessoaFisica = 1,
        [System.ComponentModel.Description("Pessoa Jurídica")]
        PessoaJuridica
    }

    public enum TipoDeTelefone
    {
        /// <summary>
        /// Only None has a Description in TipoDeTelefone; the other four members have none.
        /// </summary>
        [System.ComponentModel.Description("Não Definido")]
        None = int.MinValue,
        Residencial = 1,
        Comercial = 2,
        Celular = 3,
        Fax = 4
    }

    public enum TipoDeEndereco
    {
        None = int.MinValue,
        Residencial = 1,
        Comercial = 2,
        Outros = 3
    }

    public enum TipoDocumento
    {
        None = int.MinValue,

        CPF = 1,

        CNPJ = 2
    }

    public enum TipoDeDependente
    {
        None = int.MinValue,
        Conjuge = 1,
        Filho = 2,
        Pai = 3,
        Mae = 4
    }

    public enum TipoDeExcecaoANR
    {
        None = int.MinValue,
        Comum = 1,
        User = 2,
        UserIgnorable = 3
    }

    /// <summary>
    /// TipoDeNota, TipoDeFaturaParcela and TipoDeAdiantamento all use Honorario = 1 and Despesa =
    /// 2, so an integer cast between them keeps the same name.
    /// </summary>
    public enum TipoDeNota
    {
        None = int.MinValue,
        Honorario = 1,
        Despesa = 2,
    }

    public enum TipoDeFaturaParcela
    {
        None = int.MinValue,
        Honorario = 1,
        Despesa = 2,
    }

    public enum TipoDeFechamento
    {
        None = int.MinValue,
        HonorariosDeCliente = 1,
        DespesasDeCliente = 2,
    }

    public enum TipoDeFechamentoOnline
    {
        None = int.MinValue,
        //Honorários
        PorHoraTrabalhada = 1,
        ValorFixo = 2,
        ValorFixoMensal = 3,
        FracaoDeCausaGanha = 4,
        NumeroDeProcesso = 5,
        AdiantamentoHonorario = 6,
        //Despesa
        Despesa = 7,
        AdiantamentoDespesa = 8,
        DespesaNaoAprovada = 9,
        BancoDeHoras = 10,
        CobrancaPorEvento = 11
    }

    public enum TipoDeFechamentoAuxiliar
    {
        None = int.MinValue,
        ValorFixoTabelaProgressivaRegressiva = 1,
        ValorZeradoTabelaProgressivaRegressiva = 2,
        ValorAdiantamentoCorrigidoPorDesconto = 3,
        AdiantamentoGeradoPorDesconto = 4,
        ValorCobrancaEventualAtividadeExterna = 5,
        ValorCobrancaEventualAudiencia = 6,
        ValorCobrancaEventualCompromisso = 7,
        ValorFixoPorNumeroDeProcessos = 8,
        ValorCobrancaPorTituloHorasTrabalhadas = 9,
    }

    public enum TipoReparacao
    {
        None = int.MinValue,
        DanoMoral = 1,
        DanoMaterial = 2,
        ObrigacaoDeFazer = 3,
        Declaratoria = 4
    }

    public enum TipoExpectativaReivindicacao
    {
        None = int.MinValue,
        [System.ComponentModel.Description("Perda")]
        Perda = 1,
        [System.ComponentModel.Description("Êxito")]
        Exito = 2,
    }
    
    public enum TipoEventoDeCobranca
    {
        [System.ComponentModel.Description("Nenhum")]
        None = int.MinValue,
        [System.ComponentModel.Description("Por Compromisso")]
        PorComprimisso = 1,
        [System.ComponentModel.Description("Por Prazo")]
        PorPrazo = 2,
        [System.ComponentModel.Description("Por Atividade Externa")]
        PorAtividadeExterna = 3,
        [System.ComponentModel.Description("Por Publicação")]
        PorPublicacao = 4,
        [System.ComponentModel.Description("Por Audiência")]
        PorAudiencia = 5
    }

    public enum TipoRegraCobrancaEventual
    {
        None = int.MinValue,
        NaInclusao = 1,
        XDiasDepoisDaInclusao = 2,
        NoAgendamento = 3,
        XDiasAntesDoAgendamento = 4,
        XDiasDepoisDoAgendamento = 5
    }

    public enum TipoDePessoaNFPaulistana
    {
        PessoaFisica = 1,
        PessoaJuridica = 2
    }

    /// <summary>
    /// Numbering starts at 0 with no None member, so default(TipoDeRPS) and any zeroed field read
    /// as ReciboProvisorioDeServicos.
    /// </summary>
    public enum TipoDeRPS
    {
        ReciboProvisorioDeServicos = 0,
        ReciboProvisorioDeServicosProvenienteDeNotaFiscalConjugada = 1
    }

    public enum TipoDeInstancia
    {
        None = int.MinValue,
        Tribunal = 1,
        Comarca = 2,
        Forum = 3,
        Secao = 4,
        Natureza = 5,
        Municipio = 6,
        /// <summary>
        /// Nivel jumps to 9, leaving 7 and 8 unused between Municipio and it.
        /// </summary>
        Nivel = 9, // segundo grau, terceiro grau...
    }

    public enum TipoAlteracaoEmpresa
    {
        None = int.MinValue,
        Caracterizacao = 1,
        Endereco = 2,
        Telefone = 3,
        ConfigNotaFiscal = 4,
    }

    /// <summary>
    /// There is no None member and 0 names nothing; codes 15, 16 and 17 are unused between
    /// RelatorioResumoComissionamento and AnalisePorCentroDeResultado.
    /// </summary>
    public enum TipoRelatorio
    {
        TimesheetPorColaborador = 1,
        TimesheetPorClietne = 2,
        TimesheetPorProcesso = 3,
        Clientes = 4,
        VariacaoDeReceitaPorCliente = 5,
        FluxoDeCaixa = 6,
        FaturamentoPorClienteAreaEProcesso = 7,
        ValoresPorPedidoDeCausa = 8,
        Agenda = 9,
        MalaDireta = 10,
        PautaAudiencia = 11,
        RelatorioDeAudiencia = 12,
        RelatorioDistribuicao = 13,
        RelatorioResumoComissionamento = 14,
        AnalisePorCentroDeResultado = 18,
        AnaliseDeResultadoDeCaso = 19,
        AnaliseDeResultadoDeProfissional = 20,
        EvolucaoDoResultadoPorArea = 21
    }

    public enum TipoRelatorioExportacaoProcesso
    {
        None = int.MinValue,
        UnicaSheet = 1,
        UnicaSheetAgrupado = 2
    }

    public enum TipoDeLancamento
    {
        None = int.MinValue,
        AdiantamentoDeDespesas = 1,
        Despesa = 2,
        MovimentacaoFinanceira = 3,
        Pagamento = 4,
        EstornoPagamento = 5,
    }

    public enum TipoDeRecorrencia
    {
        None = int.MinValue,
        /// <summary>
        /// SemRecorrencia is 0, so a zeroed field or default(TipoDeRecorrencia) reads as
        /// SemRecorrencia, not None; None is only reached by assigning int.MinValue.
        /// </summary>
        SemRecorrencia = 0,
        Diaria = 1,
        Semanal = 2,
        Mensal = 3,
        Anual = 4
    }

    public enum TipoDeFaixadeRecorrencia
    {
        None = int.MinValue,
        SemFim = 1,
        AposNOcorrencias = 2,
        AteAData = 3
    }

    public enum TipoDeCompromisso
    {
        None = int.MinValue,
        DeTrabalho = 1,
        Particular = 2,
        Prazo = 3,
        Publicacao = 4
    }

    public enum TipoDeConsultaCalendario
    {
        /// <summary>
        /// The member names are written in lower camel case, and ToString returns them exactly,
        /// e.g. "dayGridMonth", so renaming a member changes any text produced from it.
        /// </summary>
        dayGridMonth = 1,
        timeGridWeek = 2,
        timeGridDay = 3,
        listWeek = 4,
        interval = 5
    }

    public enum TipoDeFeriado
    {
        None = int.MinValue,
        Federal = 1,
        Estadual = 2,
        Municipal = 3
    }

    public enum TarifacaoParametroFormatoHora
    {
        None = int.MinValue,
        /// <summary>
        /// The time-format codes occupy 31 to 42, while TarifacaoParametroFormatoMoeda uses 25 to
        /// 30 and 43 to 44; no integer appears in both enums, so a code from 25 to 44 names a
        /// member of exactly one of them.
        /// </summary>
        HHmm = 31,
        HHmmss = 32,
        HHmm2 = 33,
        HHmmss2 = 34,
        HHmm3 = 35,
        HHmmss3 = 36,
        HHmm4 = 37,
        HHmmss4 = 38,
        HHmm5 = 39,
        HHmmss5 = 40,
        HHmm6 = 41,
        HHmmss6 = 42
    }


    public enum TarifacaoParametroFormatoMoeda
    {
        None = int.MinValue,
        Moeda2 = 25,
        Moeda4 = 26,
        Moeda22 = 27,
        Moeda24 = 28,
        Moeda31 = 29,
        Moeda32 = 30,
        Moeda33 = 43,
        Moeda34 = 44
    }

    public enum TecnospeedResponse
    {
        None = int.MinValue,
        Autorizada = 1,
        EspdManNFSeCheckParamsException = 2,
        EspdManNFSeJaExisteException = 3,
        /// <summary>
        /// Value 4 is skipped, so casting 4 to this enum gives an unnamed value.
        /// </summary>
        EspdManNFSeScriptsConverterException = 5,
        Cancelamento = 6
    }

    /// <summary>
    /// Tipos de Valor no Fechamento.
    /// </summary>
    public enum TipoDeValorFechamento
    {
        None = int.MinValue,
        HonorariosEDespesa = 1,
        Adiantamentos = 2,
    }

    public enum TipoAlocacaoDebito
    {
        None = int.MinValue,
        Cliente = 1,
        Contrato = 2,
        Caso = 3,
    }

    /// <summary>
    /// Tipo de Regra de APR que será considerado.
    /// </summary>
    public enum TipoRegraAprovacaoLimiteDespesas
    {
        None = int.MinValue,
        RegraEscritorio = 1,
        RegraEmpresa = 2,
        RegraCliente = 3,
        RegraContrato = 4,
        RegraProcesso = 5,
        RegraVazia = 6,
    }

    public enum TipoRegistroFechamentoPlanilhaHoras
    {
        None = int.MinValue,
        Cliente = 1,
        Processo = 2
    }

    public enum TipoIntegracao
    {
        None = int.MinValue,
        ProcessosNorrotro = 1,
        ProcessosExportacaoPlanilhaBI = 2,
        ProcessosNumeracaoNoCliente = 3,
        ApelidoFuncionarioNaNotaHonorarios = 4,
        RelatoriosBIAgendaPautaEmProcessos = 5,
        ExportacaoProcessos = 6,
        PublicacoesDeProcessos = 7,
        NotaHonorariosComPastaTituloProcessoJuntos = 8
    }

    /// <summary>
    /// TipoDeContaParaEstrutura repeats Sintetica = 1 and Analitica = 2 from TipoDeConta and adds
    /// Ambas = 3, so casting a TipoDeConta to it by integer keeps the same name.
    /// </summary>
    public enum TipoDeConta
    {
        None = int.MinValue,
        Sintetica = 1,
        Analitica = 2,
    }

    /// <summary>
    /// Tipos de conta que podem ser retornados na seleção de contas de despesa.
    /// </summary>
    public enum TipoDeContaParaEstrutura
    {
        None = int.MinValue,
        Sintetica = 1,
        Analitica = 2,
        Ambas = 3,
    }

    public enum TipoArquivoTarifador
    {
        None = int.MinValue,
        Delimitado = 1,
        Fixo = 2,
    }

    [NoSortable]
    public enum TipoContaCategoriaLancamento
    {
        /// <summary>
        /// This enum has both None (int.MinValue) and Nenhuma (0); a zeroed field therefore reads
        /// as Nenhuma, not None.
        /// </summary>
        None = int.MinValue,
        Nenhuma = 0,
        Financeira = 1,
        Funcionario = 2,
        Cliente = 3,
        Especifica = 4,
        FinanceiraFuncionario = 5
    }

    /// <summary>
    /// Tarifador and TarifacaoTipo agree at 1 (Telefonemas/Telefonema) and 2
    /// (Impressao/Impressoes); Copia = 3 has no counterpart in TarifacaoTipo.
    /// </summary>
    public enum Tarifador
    {
        None = int.MinValue,
        Telefonemas = 1,
        Impressao = 2,
        Copia = 3
    }

    public enum TipoDeSaldoBancoDeHoras
    {
        None = int.MinValue,
        DoCliente = 1,
        DoGrupoDeProcesso = 2,
        DoProcesso = 3
    }

    public enum TarifacaoTipo
    {
        None = int.MinValue,
        Telefonema = 1,
        Impressoes = 2,
    }

    public enum TarifacaoTipoCampo
    {
        None = int.MinValue,
        Texto = 1,
        Inteiro = 2,
        Moeda = 3,
        Data = 4,
        Hora = 5,
        DataHora = 6
    }

    public enum TipoCategoriaLancamento
    {
        None = int.MinValue,
        Receitas = 1,
        Despesas = 2,
        Transferencias = 3,
    }

    [NoSortable]
    public enum TipoDeContaFinanceiraSenha
    {
        None = int.MinValue,
        NaoNecessaria = 1,
        Atendente = 2,
        SolicitanteOUFavorecido = 3,
        AtendenteESolicitanteOUFavorecido = 4
    }

    [NoSortable]
    public enum TipoDeContaFinanceira
    {
        None = int.MinValue,
        Banco = 1,
        CartaoDeCredito = 2,
        Dinheiro = 3,
        Emprestimo = 4,
        Financiamento = 5,
        Investimento = 6,
        Recursos = 7,
        Outras = 8,
        Caixinha = 9,
    }

    public enum TipoCapitalizacaoJuros
    {
        Simples = 1,
        Composta = 2
    }

    public enum TipoDeRegraANR
    {
        None = int.MinValue,
        CCEspecifica = 1,
        CCPorProfissional = 2,
        CCPorReceita = 3,
        CCPorTabela = 4,
        ReceitaAreaFuncionario = 5,
        ReceitaFixa = 6,
        ReceitaOrigemCaso = 7,
        DiretoNaArea = 8
    }

    public enum TipoDeBancoDeHorasRegraDeCobranca
    {
        None = int.MinValue,
        /// <summary>
        /// The values are distinct powers of two from 1 to 32, so any OR combination is a unique
        /// integer, e.g. AcumularDebitoCliente | ConcederDescontoNaFaturaDemostrarNaNotaZerados = 2
        /// | 16 = 18.
        /// </summary>
        BloquearLancamentos = 1,
        AcumularDebitoCliente = 2,
        ConcederDescontoNaFatura = 4,
        ConcederDescontoNaFaturaDemostrarNaNotaComoDesconto = 8,
        ConcederDescontoNaFaturaDemostrarNaNotaZerados = 16,
        ConcederDescontoNaFaturaNaoDemostrarNaNota = 32
    }

    public enum TipoDeRegraDeCobranca
    {
        None = int.MinValue,
        /// <summary>
        /// Codes 1 to 5 have the same names and numbers as in TipoDeFechamentoOnline, but from 6 on
        /// they diverge: 6 is CobrancaPorEvento here and AdiantamentoHonorario there, so integer
        /// casts between them are only name-preserving for 1 to 5.
        /// </summary>
        [System.ComponentModel.Description("Por Hora Trabalhada")]
        PorHoraTrabalhada = 1,
        [System.ComponentModel.Description("Valor Fixo")]
        ValorFixo = 2,
        [System.ComponentModel.Description("Valor Fixo Recorrente")]
        ValorFixoMensal = 3,
        [System.ComponentModel.Description("Fração de Causa Ganha")]
        FracaoDeCausaGanha = 4,
        [System.ComponentModel.Description("Número de Processos")]
        NumeroDeProcesso = 5,
        [System.ComponentModel.Description("Cobrança por Evento")]
        CobrancaPorEvento = 6,
        [System.ComponentModel.Description("Valor Fixo Recorrente")]
        ValorFixoRecorrente = 7,
        [System.ComponentModel.Description("Quitação de Banco de Horas")]
        QuitacaoBancoDeHoras = 8,
        [System.ComponentModel.Description("Quitação de Conta Corrente")]
        QuitacaoContaCorrente = 9,
        [System.ComponentModel.Description("Despesa Valor Recorrente")]
        DespesaValorRecorrente = 10,
        [System.ComponentModel.Description("Despesa Reembolso")]
        DespesaReembolso = 11,
        [System.ComponentModel.Description("Despesas Não Reembolsáveis")]
        DespesaNaoReembolsaveis = 12
    }

    public enum TipoDeAdiantamento
    {
        None = int.MinValue,
        Honorario = 1,
        Despesa = 2
    }

    public enum TipoDeOndeProcessos
    {
        None = int.MinValue,
        CoResponsavel = 1,
        Responsavel = 2,
        GerenteDeContaCliente = 3,
        GerenteDeContaGrupo = 4,
        Supervisor = 5,
        Correspondente = 6,
    }

    public enum TipoResultadoDeBuscaClientes
    {
        None = int.MinValue,
        Cliente = 1,
        Grupo = 2
    }

    /// <summary>
    /// TipoSequenciaProcessoPasta and TipoSequenciaContrato share 1 (Livre) and 2
    /// (SequenciaEscritorio), but 3 is SequenciaCliente here and SequenciaEmpresa in
    /// TipoSequenciaContrato, where SequenciaCliente is 4.
    /// </summary>
    public enum TipoSequenciaProcessoPasta
    {
        None = int.MinValue,
        Livre = 1,
        SequenciaEscritorio = 2,
        SequenciaCliente = 3,
        SequenciaContrato = 4
    }

    public enum TipoSequenciaContrato
    {
        None = int.MinValue,
        Livre = 1,
        SequenciaEscritorio = 2,
        SequenciaEmpresa = 3,
        SequenciaCliente = 4
    }

    public enum TipoMovimentacaoControleEstoque
    {
        None = int.MinValue,
        NovaEntrada = 1,
        Ajuste = 2,
    }

    public enum TipoDeTarefa
    {
        None = int.MinValue,
        AprimoramentoProfissional = 1,
        HorasDebitaveis = 2,
        HorasDeRelacionamento = 3,
        HorasNaoDebitaveis = 4
    }

    [NoSortable]
    public enum TipoStatusBIAgenda
    {
        [System.ComponentModel.Description("Não Definido")]
        None = int.MinValue,        
        Todos = 0,
        [System.ComponentModel.Description("Não Realizado")]
        NaoRealizado = 1, 
        Realizado = 3
    }

    public enum TipoStatusCompromisso
    {
        [System.ComponentModel.Description("Nenhum")]
        None = int.MinValue,
        [System.ComponentModel.Description("Ocupado")]
        Ocupado = 1,
        [System.ComponentModel.Description("A confirmar")]
        AConfirmar = 2,
        [System.ComponentModel.Description("Desmarcável")]
        Desmarcavel = 3
    }

    public enum TipoADMPermissaoLcto
    {
        None = int.MinValue,
        Timesheet = 1,
        Despesas = 2,
        SolicitacaoDeMateriais = 3,
        SolicitacaoDeAdiantamentosOuReembolsos = 4
    }

    public enum TipoNews
    {
        /// <summary>
        /// The None-like member is spelled in lower case, so its ToString is "none", and the only
        /// real member uses the negative code -1.
        /// </summary>
        none = int.MinValue,
        ServicoDeNotaFiscal = -1
    }


    public enum TipoCXALiberacao
    {
        None = int.MinValue,
        Liberar = 1,
        Fechamento = 2,
        Reabertura = 3
    }

    public enum TipoCXASolicitacao
    {
        None = int.MinValue,
        Adiantamento = 1,
        Reembolso = 2
    }

    public enum TipoDeOrigem
    {
        None = int.MinValue,
        /// <summary>
        /// ContasAPagar is 0, so default(TipoDeOrigem) and any zeroed field read as ContasAPagar
        /// rather than None.
        /// </summary>
        ContasAPagar = 0,
        ContasAReceberHonorarios = 1,
        ContasAReceberDespesas = 2,
        Caixinha = 3,
        ContasAReceberContasFinanceiras = 4,
    }

    public enum TipoDeMovimentacao
    {
        None = int.MinValue,
        Transferencia = 1,
        Recuperacao = 2,
    }

    public enum TipoVinculoDeContatoGeral
    {
        None = int.MinValue,
        Cliente = 1,
        FilialDeCliente = 2,
        Fornecedor = 3
    }

    public enum TipoFormaLancamento
    {
        None = int.MinValue,
        FundoFixo = 1,
        Voucher = 2,
        Reembolso = 3,
        ContasAPagar = 4,
        Estorno = 5,
    }


    /// <summary>
    /// Enum de ItensReparo por campo no GE.
    /// </summary>
    public enum TipoCampo
    {
        None = int.MinValue,
        Tributacao = 1,
        TipoRecolhimento = 2,
        CodigoServico = 3,
        RegimeEspecial = 4,
        ExigibilidadeISS = 5,
        ResponsavelRetencao = 6,
        CodigoBeneficio = 7,
        CodigoCnae = 8,
        CodigoTributacaoMunicipio = 9,
        ValorCargaTributaria = 10,
        IncentivadorCultural = 11,
        OutrasInformacoes = 12,
        NaturezaTributacao = 13,
        IncentivoFiscal = 14,
        CodigoItemListaServico = 15,
        AliquotaISS = 16
    }

    public enum TraducaoLingua
    {
        None = int.MinValue,
        Portugues = 1,
        Ingles = 2,
        LEDES = 3
    }

    public enum TipoVinculoComDocumento
    {
        None = int.MinValue,
        Builder = 1,
        Assembler = 2,
    }

    public enum TraducaoTipoAtributo
    {
        None = int.MinValue,
        CategoriaFuncionario = 1,
        ProcessosRamosJudicial = 2,
        /// <summary>
        /// This member's name matches the enum TipoDeTarefa, but it is only a value of 3 in this
        /// enum and has no link to that type's members.
        /// </summary>
        TipoDeTarefa = 3,
        Paises = 4,
    }

}
