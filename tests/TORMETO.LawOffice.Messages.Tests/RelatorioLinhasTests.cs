/*
 * Checks the report row messages: agenda rows for hearings and external activities, case-list
 * rows, follow-up rows, and billing and receipt stage rows. Each row builds its display texts from
 * its raw fields when read; these include dates in words, money with a currency symbol, joined
 * parties, addresses, phones and periods. The comparer classes order the rows for the reports.
 * EmPortugues reads culture-dependent texts under pt-BR, while the other values are asserted
 * without a set culture.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RelatorioLinhasTests
	{
		/// <summary>
		/// Takes a function rather than a value, so the property is read while the pt-BR scope is
		/// open; the result is returned before the scope ends.
		/// </summary>
		private static T EmPortugues<T>(Func<T> texto)
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				return texto();
			}
		}

		[Fact]
		public void HearingRowGivesItsDayInWordsSubjectMoneyAndParties()
		{
			MRelCompromissoAudiencia linha = new MRelCompromissoAudiencia { dtAtividade = new DateTime(2024, 3, 5, 14, 0, 0), dsAssunto = "Instrução", dsDescricao = "Levar testemunhas" };
			linha.nrMoeda = Moeda.DolarAmericano;
			linha.vlExpectativaApuracao = 2500m;
			linha.nrMoedaInicialCausa = Moeda.Euro;
			linha.vlInicialCausa = 1234.5m;
			linha.SituacaoProcesso = SituacaoDoProcesso.ArquivoMorto;
			linha.nrTipo = RamosJudicial.JudicialEstadual;
			linha.dsPolosAtivo = new[] { "Ana", "Bruno" };
			linha.dsPolosPassivo = new[] { "Carla" };
			linha.dsPolosTerceiro = new string[0];
			// The row is read back from the report's TodasAtividades, so the checks see the row
			// the report holds.
			linha = new MRptCompromissoAudiencia { TodasAtividades = new[] { linha } }.TodasAtividades[0];

			// The day in words and the weekday come in Portuguese even outside the pt-BR scope.
			Assert.Equal("05 de março de 2024", linha.dsDiaExtenso);
			Assert.Equal("terça-feira", linha.dsDiaDaSemana);
			// Subject and description are joined as "Assunto: … / Descrição: …", while
			// dsDescricaoRelatorio holds the description alone.
			Assert.Equal("Assunto: Instrução / Descrição: Levar testemunhas", linha.dsAssuntoDescricao);
			Assert.Equal("Levar testemunhas", linha.dsDescricaoRelatorio);
			// Each amount takes the symbol of its own currency field (dollars for the expected
			// value, euros for the initial claim value) with pt-BR grouping.
			Assert.Equal("US$ 2.500,00", EmPortugues(() => linha.dsVlExpectativaApuracao));
			Assert.Equal("€ 1.234,50", EmPortugues(() => linha.dsVlInicialCausa));
			Assert.Equal("05/03/2024", EmPortugues(() => linha.dtAtividadeText));
			Assert.Equal("Arquivo Morto", linha.SituacaoProcessoText);
			Assert.Equal("Judicial Estadual", linha.nrTipoText);
			// Parties are joined with ", ", and an empty pole gives null rather than "".
			Assert.Equal("Ana, Bruno", linha.dsPolosAtivoText);
			Assert.Equal("Carla", linha.dsPolosPassivoText);
			Assert.Null(linha.dsPolosTerceiroText);
			// With no procedure type set, the text falls back to "Rito não definido".
			Assert.Equal("Rito não definido", linha.dsNomeRitoProcesso);
		}

		[Fact]
		public void ExternalActivityRowGivesItsDayInWordsSubjectMoneyAndParties()
		{
			MRelAtividadeExterna linha = new MRelAtividadeExterna { dtAtividade = new DateTime(2024, 3, 4), dsAssunto = "Diligência", dsDescricao = "Cartório" };
			linha.nrMoeda = Moeda.DolarAmericano;
			linha.vlExpectativaApuracao = 2500m;
			linha.nrMoedaInicialCausa = Moeda.Real;
			linha.vlInicialCausa = 1234.5m;
			linha.SituacaoProcesso = SituacaoDoProcesso.Excluido;
			linha.nrTipo = RamosJudicial.JudicialFederal;
			linha.dsPolosAtivo = new[] { "Ana", "Bruno" };
			linha.dsPolosPassivo = new[] { "Carla", "Davi", "Eva" };
			linha.dsPolosTerceiro = new string[0];
			linha = new MRptAtividadeExterna { TodasAtividades = new[] { linha } }.TodasAtividades[0];

			Assert.Equal("04 de março de 2024", linha.dsDiaExtenso);
			Assert.Equal("segunda-feira", linha.dsDiaDaSemana);
			Assert.Equal("Assunto: Diligência / Descrição: Cartório", linha.dsAssuntoDescricao);
			Assert.Equal("Cartório", linha.dsDescricaoRelatorio);
			Assert.Equal("US$ 2.500,00", EmPortugues(() => linha.dsVlExpectativaApuracao));
			Assert.Equal("R$ 1.234,50", EmPortugues(() => linha.dsVlInicialCausa));
			Assert.Equal("04/03/2024", EmPortugues(() => linha.dtAtividadeText));
			// The status text carries the accent that the enum name lacks.
			Assert.Equal("Excluído", linha.SituacaoProcessoText);
			Assert.Equal("Judicial Federal", linha.nrTipoText);
			Assert.Equal("Ana, Bruno", linha.dsPolosAtivoText);
			Assert.Equal("Carla, Davi, Eva", linha.dsPolosPassivoText);
			Assert.Null(linha.dsPolosTerceiroText);
			// Unset observations read as an empty string.
			Assert.Equal("", linha.dsObservacoes);
		}

		[Fact]
		public void AgendaRowsWithoutDescriptionOrValuesFallBack()
		{
			MRelCompromissoAudiencia audiencia = new MRelCompromissoAudiencia { dsAssunto = "Conciliação", dsDescricao = "" };
			MRelAtividadeExterna atividade = new MRelAtividadeExterna { dsAssunto = "Protocolo" };

			// An empty or missing description drops the " / Descrição" part and leaves " - " in
			// the report description.
			Assert.Equal("Assunto: Conciliação", audiencia.dsAssuntoDescricao);
			Assert.Equal(" - ", audiencia.dsDescricaoRelatorio);
			Assert.Equal("Assunto: Protocolo", atividade.dsAssuntoDescricao);
			Assert.Equal(" - ", atividade.dsDescricaoRelatorio);
			// Unloaded values read as zero, in Real unless the case's currency is dollar.
			Assert.Equal("R$ 0,00", EmPortugues(() => audiencia.dsVlExpectativaApuracao));
			Assert.Equal("R$ 0,00", EmPortugues(() => audiencia.dsVlInicialCausa));
			Assert.Equal("R$ 0,00", EmPortugues(() => atividade.dsVlExpectativaApuracao));
			Assert.Equal("R$ 0,00", EmPortugues(() => atividade.dsVlInicialCausa));
			// A None currency gives the bare number with no symbol, and the initial value still
			// shows 0,00 after 10 is assigned.
			audiencia.nrMoeda = Moeda.Euro;
			audiencia.nrMoedaInicialCausa = Moeda.None;
			audiencia.vlInicialCausa = 10m;
			atividade.nrMoedaInicialCausa = Moeda.None;
			Assert.Equal("R$ 0,00", EmPortugues(() => audiencia.dsVlExpectativaApuracao));
			Assert.Equal("0,00", EmPortugues(() => audiencia.dsVlInicialCausa));
			Assert.Equal("0,00", EmPortugues(() => atividade.dsVlInicialCausa));
		}

		/// <summary>
		/// Both helpers set only the date with its hour, the court group, the court and the sort
		/// text, which are the fields the comparers use.
		/// </summary>
		private static MRelCompromissoAudiencia Audiencia(int dia, int hora, int grupoForo, int foro, string ordenacao)
		{
			return new MRelCompromissoAudiencia { dtAtividade = new DateTime(2024, 5, dia, hora, 0, 0), cdGrupoForo = grupoForo, cdForo = foro, ordenacao = ordenacao };
		}

		private static MRelAtividadeExterna Atividade(int dia, int hora, int grupoForo, int foro, string ordenacao)
		{
			return new MRelAtividadeExterna { dtAtividade = new DateTime(2024, 5, dia, hora, 0, 0), cdGrupoForo = grupoForo, cdForo = foro, ordenacao = ordenacao };
		}

		[Fact]
		public void HearingComparersOrderByCourtOrByDayIgnoringTheTime()
		{
			// The rows are c (day 3 09:00, group 1 court 2), a (day 2 18:00, group 2 court 1), d
			// (day 2 08:00, group 1 court 2) and b (day 3 07:00, group 1 court 1). By court they
			// sort on group, then court, then day: b, d, c, a. By date, day 2 holds d and a and
			// day 3 holds b and c, with each day ordered by court group and court.
			MRelCompromissoAudiencia[] linhas = { Audiencia(3, 9, 1, 2, "c"), Audiencia(2, 18, 2, 1, "a"), Audiencia(2, 8, 1, 2, "d"), Audiencia(3, 7, 1, 1, "b") };

			MRelCompromissoAudiencia[] porForo = (MRelCompromissoAudiencia[])linhas.Clone();
			Array.Sort(porForo, new MRelCompromissoAudiencia.SortAscBy_Foro());
			Assert.Equal(new[] { "b", "d", "c", "a" }, porForo.Select(l => l.ordenacao));

			MRelCompromissoAudiencia[] porData = (MRelCompromissoAudiencia[])linhas.Clone();
			Array.Sort(porData, new MRelCompromissoAudiencia.SortAscBy_Data());
			Assert.Equal(new[] { "d", "a", "b", "c" }, porData.Select(l => l.ordenacao));

			MRelCompromissoAudiencia[] porOrdenacao = (MRelCompromissoAudiencia[])linhas.Clone();
			Array.Sort(porOrdenacao, new MRelCompromissoAudiencia.SortAscBy_ordenacao());
			Assert.Equal(new[] { "a", "b", "c", "d" }, porOrdenacao.Select(l => l.ordenacao));
			// Same day and court at 08:00 and 20:00 compare equal, so the hour plays no part.
			Assert.Equal(0, new MRelCompromissoAudiencia.SortAscBy_Foro().Compare(Audiencia(4, 8, 1, 1, "x"), Audiencia(4, 20, 1, 1, "y")));
		}

		[Fact]
		public void ActivityComparersOrderByCourtOrByDayIgnoringTheTime()
		{
			// Same rows and expectations as for hearings, so the activity comparers must order the
			// same way.
			MRelAtividadeExterna[] linhas = { Atividade(3, 9, 1, 2, "c"), Atividade(2, 18, 2, 1, "a"), Atividade(2, 8, 1, 2, "d"), Atividade(3, 7, 1, 1, "b") };

			MRelAtividadeExterna[] porForo = (MRelAtividadeExterna[])linhas.Clone();
			Array.Sort(porForo, new MRelAtividadeExterna.SortAscBy_Foro());
			Assert.Equal(new[] { "b", "d", "c", "a" }, porForo.Select(l => l.ordenacao));

			MRelAtividadeExterna[] porData = (MRelAtividadeExterna[])linhas.Clone();
			Array.Sort(porData, new MRelAtividadeExterna.SortAscBy_Data());
			Assert.Equal(new[] { "d", "a", "b", "c" }, porData.Select(l => l.ordenacao));

			MRelAtividadeExterna[] porOrdenacao = (MRelAtividadeExterna[])linhas.Clone();
			Array.Sort(porOrdenacao, new MRelAtividadeExterna.SortAscBy_ordenacao());
			Assert.Equal(new[] { "a", "b", "c", "d" }, porOrdenacao.Select(l => l.ordenacao));
			// Here the date comparer is checked: 08:00 and 20:00 on the same day and court compare
			// equal.
			Assert.Equal(0, new MRelAtividadeExterna.SortAscBy_Data().Compare(Atividade(4, 8, 1, 1, "x"), Atividade(4, 20, 1, 1, "y")));
		}
			[Fact]
		public void CaseListRowJoinsAddressPhoneAndProgress()
		{
			MRelListaProcesso linha = new MRelListaProcesso { dsLogradouro = "Rua A", dsNumero = "10", dsComplemento = "", dsBairro = "Centro", dsCidade = "Recife", dsEstado = "PE", dsPais = "Brasil" };
			linha.nrCodigoPais = 55;
			linha.nrDDD = 81;
			linha.nrTelefone = 32345678;
			linha.nrExtensao = 9;
			linha.dsAndamento = "Autos conclusos";
			linha.dsAndamentoContinuacao = " para sentença";
			MRptListaProcessos relatorio = new MRptListaProcessos { TodosProcessos = new[] { linha } };

			MRelListaProcesso lida = relatorio.TodosProcessos[0];
			// The parts are joined as " street, number - district - city - state - country" with a
			// leading space, and the empty complement adds nothing.
			Assert.Equal(" Rua A, 10 - Centro - Recife - PE - Brasil", lida.EnderecoExibicaoLista);
			// Country code and area code each go in brackets, the eight-digit number is split 4-4,
			// and the extension follows " - ".
			Assert.Equal("(55) (81) 3234-5678 - 9", lida.dsTelefoneFormatado);
			// The progress text and its continuation are concatenated as they are, so the
			// continuation brings its own leading space.
			Assert.Equal("Autos conclusos para sentença", lida.dsAndamentoCompleto);
		}

		[Fact]
		public void CaseListRowLeavesOutWhatIsNotSet()
		{
			MRelListaProcesso linha = new MRelListaProcesso { dsCidade = "Recife", dsAndamento = "Autos conclusos" };
			linha.nrTelefone = 32345678;

			// With only the city set, the address becomes " - Recife", and a number without codes
			// shows just "3234-5678". An empty row gives "" for both.
			Assert.Equal(" - Recife", linha.EnderecoExibicaoLista);
			Assert.Equal("3234-5678", linha.dsTelefoneFormatado);
			Assert.Equal("Autos conclusos", linha.dsAndamentoCompleto);
			Assert.Equal("", new MRelListaProcesso().EnderecoExibicaoLista);
			Assert.Equal("", new MRelListaProcesso().dsTelefoneFormatado);
		}

		private static MRelListaProcesso Processo(int cdProcesso, string cliente, int cdCliente, string nivel, string ordenacao, string funcionario, string funcao)
		{
			return new MRelListaProcesso { cdProcesso = cdProcesso, dsNomeCliente = cliente, cdCliente = cdCliente, dsNivel = nivel, ordenacao = ordenacao, dsFuncOrdenacao = funcionario, dsOrdFuncao = funcao };
		}

		[Fact]
		public void CaseListComparersOrderRowsAndKeepOneRowPerCase()
		{
			// Process 1 appears twice with identical keys, so the duplicate stays through each
			// sort and is dropped by Distinct.
			MRelListaProcesso[] linhas = {
				Processo(1, "Beta", 7, "2", "c", "Zeca", "1"),
				Processo(2, "Alfa", 9, "1", "b", "Ana", "0"),
				Processo(3, "Alfa", 8, "3", "a", "Ana", "1"),
				Processo(4, "Alfa", 8, "1", "d", "Ana", "1"),
				Processo(1, "Beta", 7, "2", "c", "Zeca", "1")
			};

			MRelListaProcesso[] porCliente = (MRelListaProcesso[])linhas.Clone();
			Array.Sort(porCliente, new SortAscBy_MRelListaProcessoPorCliente());
			// Sorted by client name, then client code, then level: Alfa 8 level 1 (4), Alfa 8
			// level 3 (3), Alfa 9 (2), then Beta.
			Assert.Equal(new[] { 4, 3, 2, 1, 1 }, porCliente.Select(l => l.cdProcesso));

			MRelListaProcesso[] porForo = (MRelListaProcesso[])linhas.Clone();
			Array.Sort(porForo, new SortAscBy_MRelListaProcessoPorForo());
			// The expected court order matches the ordenacao text: a, b, c, c, d.
			Assert.Equal(new[] { 3, 2, 1, 1, 4 }, porForo.Select(l => l.cdProcesso));

			MRelListaProcesso[] porFuncionario = (MRelListaProcesso[])linhas.Clone();
			Array.Sort(porFuncionario, new SortAscBy_MRelListaProcessoPorFuncionario());
			// Ana comes before Zeca, and within Ana function "0" (process 2) comes before "1".
			// Process 4 precedes process 3 although both share employee and function.
			Assert.Equal(new[] { 2, 4, 3, 1, 1 }, porFuncionario.Select(l => l.cdProcesso));
			// Rows of one case compare equal even when their keys differ.
			Assert.Equal(0, new SortAscBy_MRelListaProcessoPorCliente().Compare(Processo(5, "Alfa", 1, "1", "a", "Ana", "1"), Processo(5, "Zeta", 2, "2", "z", "Zeca", "2")));

			// The repeated process 1 is dropped, and Distinct keeps the first-seen order.
			Assert.Equal(new[] { 1, 2, 3, 4 }, linhas.Distinct(new MRelListaProcessoEqualityComparer()).Select(l => l.cdProcesso));
		}

		[Fact]
		public void FollowUpReportShowsTheClaimValueInItsCurrency()
		{
			MRptAcompanhamentoProcessual linha = new MRptAcompanhamentoProcessual { vlCausa = 1234.5m, MoedaCausa = Moeda.Real, vlPrevistoCausa = 1234.5m, MoedaPrevistoCausa = Moeda.DolarAmericano, vlContingencia = 1234.5m, MoedaContingencia = Moeda.Euro, dtDistribuicao = new DateTime(2023, 11, 20) };

			// Real and euro amounts come in Brazilian format without a culture scope, and dollars
			// in US format. The euro symbol follows the number.
			Assert.Equal("R$ 1.234,50", linha.dsValorDaCausa);
			Assert.Equal("$1,234.50", linha.dsValorPrevistoDaCausa);
			Assert.Contains("234,50", linha.dsValorContingencia);
			Assert.EndsWith("€", linha.dsValorContingencia);
			Assert.Equal("20/11/2023", EmPortugues(() => linha.dsDistribuicao));
			// With no court set, the text is "Foro não definido".
			Assert.Equal("Foro não definido", linha.dsHierarquia);
		}

		[Fact]
		public void FollowUpReportShowsUnsetValuesAsZeroAndNeedsACurrency()
		{
			MRptAcompanhamentoProcessual linha = new MRptAcompanhamentoProcessual { MoedaCausa = Moeda.Real, vlPrevistoCausa = -5m, MoedaPrevistoCausa = Moeda.DolarAmericano, vlContingencia = 10m, dtDistribuicao = new DateTime(1900, 1, 1) };

			// An unset claim value and a negative forecast both read as zero. A value with no
			// currency throws NotImplementedException instead of formatting, and the year-1900
			// distribution date gives an empty text.
			Assert.Equal("R$ 0,00", linha.dsValorDaCausa);
			Assert.Equal("$0.00", linha.dsValorPrevistoDaCausa);
			Assert.Throws<NotImplementedException>(() => linha.dsValorContingencia);
			Assert.Equal("", linha.dsDistribuicao);
		}

		[Fact]
		public void FollowUpAgendaItemsAreNamedByTypeAndSortedByDate()
		{
			MCompromissoAtividadeProcesso prazo = new MCompromissoAtividadeProcesso { nrTipo = TipoDeCompromisso.Prazo, dsAssunto = "Recurso", dtData = new DateTime(2024, 5, 3) };
			MCompromissoAtividadeProcesso publicacao = new MCompromissoAtividadeProcesso { nrTipo = TipoDeCompromisso.Publicacao, dsAssunto = "DJE", dtData = new DateTime(2024, 5, 1) };
			MCompromissoAtividadeProcesso compromisso = new MCompromissoAtividadeProcesso { nrTipo = TipoDeCompromisso.DeTrabalho, dsAssunto = "Reunião", dtData = new DateTime(2024, 5, 2, 10, 0, 0) };
			MCompromissoAtividadeProcesso atividade = new MCompromissoAtividadeProcesso { dsAssunto = "Cartório", dtData = new DateTime(2024, 5, 2, 9, 0, 0) };
			MCompromissoAtividadeProcesso particular = new MCompromissoAtividadeProcesso { nrTipo = TipoDeCompromisso.Particular, dsAssunto = "Médico", dtData = new DateTime(2024, 5, 4) };
			MCompromissoAtividadeProcesso[] itens = { prazo, publicacao, compromisso, atividade, particular };
			MRptAcompanhamentoProcessual linha = new MRptAcompanhamentoProcessual { CompromissosAtividades = itens };

			Array.Sort(linha.CompromissosAtividades, new ComparaDatasAtividadesCompromissos());
			// Ordered by full date and time, so the 09:00 activity comes before the 10:00
			// commitment on the same day. The description puts the type name first; an item with
			// no type counts as an external activity, and a private appointment shows only its
			// subject.
			Assert.Equal(new[] { "Publicação - DJE", "Atividade Externa - Cartório", "Compromisso - Reunião", "Prazo - Recurso", "Médico" }, linha.CompromissosAtividades.Select(i => i.dsDescricaoCompleto));
		}

		[Fact]
		public void FollowUpRowsSortByClientNameCodeAndLevel()
		{
			MRptAcompanhamentoProcessual[] linhas = {
				new MRptAcompanhamentoProcessual { dsNomeCliente = "Beta", cdCliente = 1, dsNivel = "1", cdProcesso = 1 },
				new MRptAcompanhamentoProcessual { dsNomeCliente = "Alfa", cdCliente = 9, dsNivel = "1", cdProcesso = 2 },
				new MRptAcompanhamentoProcessual { dsNomeCliente = "Alfa", cdCliente = 8, dsNivel = "2", cdProcesso = 3 },
				new MRptAcompanhamentoProcessual { dsNomeCliente = "Alfa", cdCliente = 8, dsNivel = "1", cdProcesso = 4 }
			};

			// Sorted by name, then client code, then level: Alfa 8 level 1 (4), Alfa 8 level 2
			// (3), Alfa 9 (2), Beta (1).
			Array.Sort(linhas, new SortAscBy_dsNomeClientecdProcessodsNivel());
			Assert.Equal(new[] { 4, 3, 2, 1 }, linhas.Select(l => l.cdProcesso));
		}
			/// <summary>
			/// A fixed 15:30 time, so each date check shows that the time is dropped.
			/// </summary>
			private static DateTime Dia(int dia)
		{
			return new DateTime(2024, 3, dia, 15, 30, 0);
		}

		[Fact]
		public void BillingStageRowGivesItsTreatedTexts()
		{
			// The second row sets zero and negative numbers, which are expected to look the same
			// as an unset row.
			MSTAGERELFaturamento linha = new MSTAGERELFaturamento { NumeroPagador = 11, NumeroCliente = 12, NumeroNota = 13, NFSe = 14, CompetenciaNota = 202403, CompetenciaNotaCancelamento = 202312, DataFaturamento = Dia(1), DataEmissao = Dia(2), DataUltimoPagamento = Dia(3), DataVencimento = Dia(4), DataCancelamento = Dia(5), ValorBruto = 1.5m, Adiantamento = 2.5m, Desconto = 3.5m, ValorLiquido = 4.5m, ValorLiquidoEmReal = 5.5m, COFINS = 6.5m, CSLL = 7.5m, PIS = 8.5m, IR = 9.5m, ValorTotalParcela = 10.5m };
			MSTAGERELFaturamento zerada = new MSTAGERELFaturamento { NumeroPagador = 0, NumeroCliente = -1, ValorBruto = 0, Adiantamento = 0, Desconto = 0, ValorLiquido = 0, ValorLiquidoEmReal = 0, COFINS = 0, CSLL = 0, PIS = 0, IR = 0, ValorTotalParcela = 0 };
			// Lists every treated text in one fixed order, so a single array comparison covers the
			// whole row.
			Func<MSTAGERELFaturamento, object[]> textos = l => new object[] { l.NumeroPagadorTratado, l.NumeroClienteTratado, l.NumeroNotatratado, l.NFSeTratado, l.dsCompetencia, l.dsCompetenciaCancelamento, l.DataFaturamentoTratado, l.DataEmissaoTratado, l.DataUltimoPagamentoTratado, l.DataVencimentoTratado, l.DataCancelamentoTratado, l.ValorBrutoTratado, l.AdiantamentoTratado, l.DescontoTratado, l.ValorLiquidoTratado, l.ValorLiquidoEmRealTratado, l.COFINSTratado, l.CSLLTratado, l.PISTratado, l.IRTratado, l.ValorTotalParcelaTratado };

			// Numbers become strings, and competences in yyyyMM become "MM/yyyy" (202403 gives
			// "03/2024"). Dates lose their time, and amounts keep only their own decimals, as in
			// "1,5" under pt-BR.
			Assert.Equal(new object[] { "11", "12", "13", "14", "03/2024", "12/2023", Dia(1).Date, Dia(2).Date, Dia(3).Date, Dia(4).Date, Dia(5).Date, "1,5", "2,5", "3,5", "4,5", "5,5", "6,5", "7,5", "8,5", "9,5", "10,5" }, EmPortugues(() => textos(linha)));
			// Unset, zero or negative numbers give "", dates give null and amounts give "0,00"
			// with two decimals.
			object[] vazios = { "", "", "", "", "", "", null, null, null, null, null, "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00" };
			Assert.Equal(vazios, EmPortugues(() => textos(new MSTAGERELFaturamento())));
			Assert.Equal(vazios, EmPortugues(() => textos(zerada)));
		}

		[Fact]
		public void BillingStageRowsShowNoPeriodForZeroOrShortValues()
		{
			// A zero competence and a four-digit value with no month both give an empty text in
			// both row types.
			MSTAGERELFaturamento linha = new MSTAGERELFaturamento { CompetenciaNota = 0, CompetenciaNotaCancelamento = 2024 };
			MSTAGERELFaturamentoPorContrato porContrato = new MSTAGERELFaturamentoPorContrato { CompetenciaNota = 0, CompetenciaNotaCancelamento = 2024 };

			Assert.Equal(new[] { "", "", "", "" }, new[] { linha.dsCompetencia, linha.dsCompetenciaCancelamento, porContrato.dsCompetencia, porContrato.dsCompetenciaCancelamento });
		}

		[Fact]
		public void BillingByContractStageRowGivesItsTreatedTexts()
		{
			MSTAGERELFaturamentoPorContrato linha = new MSTAGERELFaturamentoPorContrato { NumeroPagador = 11, NumeroCliente = 12, NumeroNota = 13, NFSe = 14, CompetenciaNota = 202403, CompetenciaNotaCancelamento = 202312, DataFaturamento = Dia(1), DataEmissao = Dia(2), DataUltimoPagamento = Dia(3), DataVencimento = Dia(4), DataCancelamento = Dia(5), ValorBruto = 1.5m, Adiantamento = 2.5m, Desconto = 3.5m, ValorLiquido = 4.5m, ValorLiquidoEmReal = 5.5m, COFINS = 6.5m, CSLL = 7.5m, PIS = 8.5m, IR = 9.5m, ValorTotalParcela = 10.5m, ValorLancamentosMoedaOriginal = 11.5m, ValorLancamentoEmReal = 12.5m };
			MSTAGERELFaturamentoPorContrato zerada = new MSTAGERELFaturamentoPorContrato { NumeroPagador = 0, NumeroCliente = -1, ValorBruto = 0, Adiantamento = 0, Desconto = 0, ValorLiquido = 0, ValorLiquidoEmReal = 0, COFINS = 0, CSLL = 0, PIS = 0, IR = 0, ValorTotalParcela = 0, ValorLancamentosMoedaOriginal = 0, ValorLancamentoEmReal = 0 };
			Func<MSTAGERELFaturamentoPorContrato, object[]> textos = l => new object[] { l.NumeroPagadorTratado, l.NumeroClienteTratado, l.NumeroNotatratado, l.NFSeTratado, l.dsCompetencia, l.dsCompetenciaCancelamento, l.DataFaturamentoTratado, l.DataEmissaoTratado, l.DataUltimoPagamentoTratado, l.DataVencimentoTratado, l.DataCancelamentoTratado, l.ValorBrutoTratado, l.AdiantamentoTratado, l.DescontoTratado, l.ValorLiquidoTratado, l.ValorLiquidoEmRealTratado, l.COFINSTratado, l.CSLLTratado, l.PISTratado, l.IRTratado, l.ValorTotalParcelaTratado, l.ValorLancamentosMoedaOriginalTratado, l.ValorLancamentoEmRealTratado };

			// Unlike the plain billing row, numbers come back as boxed ints. Assert.Equal on
			// object arrays compares elements with Equals, so 11 and "11" would not match.
			Assert.Equal(new object[] { 11, 12, 13, 14, "03/2024", "12/2023", Dia(1).Date, Dia(2).Date, Dia(3).Date, Dia(4).Date, Dia(5).Date, "1,5", "2,5", "3,5", "4,5", "5,5", "6,5", "7,5", "8,5", "9,5", "10,5", "11,5", "12,5" }, EmPortugues(() => textos(linha)));
			// Empty numbers are null here instead of "".
			object[] vazios = { null, null, null, null, "", "", null, null, null, null, null, "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00" };
			Assert.Equal(vazios, EmPortugues(() => textos(new MSTAGERELFaturamentoPorContrato())));
			Assert.Equal(vazios, EmPortugues(() => textos(zerada)));
		}

		[Fact]
		public void ReceiptStageRowGivesItsTreatedTexts()
		{
			MSTAGERELRecebimento linha = new MSTAGERELRecebimento { NumeroPagador = 11, NumeroCliente = 12, NumeroNota = 13, NFSe = 14, Parcela = 3, CompetenciaEmissao = 202403, DataFaturamento = Dia(1), DataEmissao = Dia(2), DataRecebimento = Dia(3), DataVencimento = Dia(4), ValorBrutoNota = 1.5m, ValorLiquidoNota = 2.5m, ValorParcela = 3.5m, ValorRecebido = 4.5m, IR = 5.5m, PIS = 6.5m, CSLL = 7.5m, COFINS = 8.5m, nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.Boleto };
			MSTAGERELRecebimento zerada = new MSTAGERELRecebimento { NumeroPagador = 0, NumeroCliente = -1, Parcela = 0, ValorBrutoNota = 0, ValorLiquidoNota = 0, ValorParcela = 0, ValorRecebido = 0, IR = 0, PIS = 0, CSLL = 0, COFINS = 0 };
			Func<MSTAGERELRecebimento, object[]> textos = l => new object[] { l.NumeroPagadorTratado, l.NumeroClienteTratado, l.NumeroNotatratado, l.NFSeTratado, l.ParcelaTratada, l.dsCompetencia, l.DataFaturamentoTratado, l.DataEmissaoTratado, l.DataRecebimentoTratado, l.DataVencimentoTratado, l.ValorBrutoTratado, l.ValorLiquidoTratado, l.ValorParcelaTratado, l.ValorRecebidoTratado, l.IRTratado, l.PISTratado, l.CSLLTratado, l.COFINSTratado };

			// Receipt rows return numbers as strings, including the instalment "3".
			Assert.Equal(new object[] { "11", "12", "13", "14", "3", "03/2024", Dia(1).Date, Dia(2).Date, Dia(3).Date, Dia(4).Date, "1,5", "2,5", "3,5", "4,5", "5,5", "6,5", "7,5", "8,5" }, EmPortugues(() => textos(linha)));
			Assert.Equal("Boleto", linha.FormaPagamentoDescription);
			// An unset or zero instalment gives "0,00" rather than "".
			object[] vazios = { "", "", "", "", "0,00", "", null, null, null, null, "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00" };
			Assert.Equal(vazios, EmPortugues(() => textos(new MSTAGERELRecebimento())));
			Assert.Equal(vazios, EmPortugues(() => textos(zerada)));
		}

		[Fact]
		public void ReceiptWithAdjustmentsStageRowGivesItsTreatedTexts()
		{
			MSTAGERELRecebimentoComAjustes linha = new MSTAGERELRecebimentoComAjustes { NumeroPagador = 11, NumeroCliente = 12, NumeroNota = 13, NFSe = 14, Parcela = 3, CompetenciaEmissao = 202403, DataFaturamento = Dia(1), DataEmissao = Dia(2), DataRecebimento = Dia(3), DataVencimento = Dia(4), ValorBrutoNota = 1.5m, ValorLiquidoNota = 2.5m, ValorParcela = 3.5m, ValorEvento = 4.5m, IR = 5.5m, PIS = 6.5m, CSLL = 7.5m, COFINS = 8.5m, nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.Boleto };
			MSTAGERELRecebimentoComAjustes zerada = new MSTAGERELRecebimentoComAjustes { NumeroPagador = 0, NumeroCliente = -1, Parcela = -1, ValorBrutoNota = 0, ValorLiquidoNota = 0, ValorParcela = 0, ValorEvento = 0, IR = 0, PIS = 0, CSLL = 0, COFINS = 0 };
			Func<MSTAGERELRecebimentoComAjustes, object[]> textos = l => new object[] { l.NumeroPagadorTratado, l.NumeroClienteTratado, l.NumeroNotatratado, l.NFSeTratado, l.ParcelaTratada, l.dsCompetencia, l.DataFaturamentoTratado, l.DataEmissaoTratado, l.DataRecebimentoTratado, l.DataVencimentoTratado, l.ValorBrutoTratado, l.ValorLiquidoTratado, l.ValorParcelaTratado, l.ValorEventoTratado, l.IRTratado, l.PISTratado, l.CSLLTratado, l.COFINSTratado };

			// Here numbers and the instalment come back as ints.
			Assert.Equal(new object[] { 11, 12, 13, 14, 3, "03/2024", Dia(1).Date, Dia(2).Date, Dia(3).Date, Dia(4).Date, "1,5", "2,5", "3,5", "4,5", "5,5", "6,5", "7,5", "8,5" }, EmPortugues(() => textos(linha)));
			Assert.Equal("Boleto", linha.FormaPagamentoDescription);
			// Unset and negative values give null for all five, but an instalment of exactly 0
			// stays 0, as the last check shows.
			object[] vazios = { null, null, null, null, null, "", null, null, null, null, "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00" };
			Assert.Equal(vazios, EmPortugues(() => textos(new MSTAGERELRecebimentoComAjustes())));
			Assert.Equal(vazios, EmPortugues(() => textos(zerada)));
			Assert.Equal(0, new MSTAGERELRecebimentoComAjustes { Parcela = 0 }.ParcelaTratada);
		}
	}
}
