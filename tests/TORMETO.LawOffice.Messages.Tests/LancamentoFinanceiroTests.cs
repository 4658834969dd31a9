/*
 * Checks the date arithmetic of recurring financial entries on MMONLancamentoFinanceiroHelper and
 * the message types. It covers the current series number derived from the exceptions, the date of
 * the nth occurrence for each frequency, the number of occurrences up to a date, and the listing
 * of occurrence dates within a range, where exceptions move, pay or delete single occurrences. It
 * also checks how a series expands into individual occurrence objects that copy amounts, approval
 * and due dates from the series or its exceptions.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoFinanceiroTests
	{
		static MMONExcecaoLancamentoRecorrente Excecao(int nrSerie, bool pago)
		{
			// dtSerie is 10 Jan 2025 plus nrSerie months, matching a monthly series that starts on
			// 10 Jan.
			return new MMONExcecaoLancamentoRecorrente { nrSerie = nrSerie, inPagamentoRegistrado = pago, dtSerie = new DateTime(2025, 1, 10).AddMonths(nrSerie) };
		}

		static MMONLancamentoFinanceiro Mensal(DateTime inicio)
		{
			// A monthly series worth 100; tests change the frequency or other fields on the
			// returned object.
			return new MMONLancamentoFinanceiro { dtLancamento = inicio, nrFrequencia = FrequenciaLancamento.Mensalmente, vlValorLancamento = 100 };
		}

		// Job 1: current series

		[Fact]
		public void PaidExceptionsForSeries0And1GiveCurrentSeries2()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			// The exceptions are assigned out of order on purpose. Series 0 and 1 are both paid,
			// so the current series is 2, and Excecoes reads back in ascending nrSerie order.
			lancamento.Excecoes = new[] { Excecao(1, true), Excecao(0, true) };

			Assert.Equal(2, lancamento.nrSerieAtual);
			Assert.Equal(new[] { 0, 1 }, lancamento.Excecoes.Select(e => e.nrSerie).ToArray());
		}

		/// <summary>
		/// No exceptions gives 0. {0, 2} gives 1 because series 1 is missing. In {0, 1, 2}, series
		/// 1 is unpaid, so the result is 1. {1} alone gives 0 because series 0 has no exception.
		/// </summary>
		[Theory]
		[InlineData(new int[0], new bool[0], 0)]
		[InlineData(new[] { 0, 2 }, new[] { true, true }, 1)]
		[InlineData(new[] { 0, 1, 2 }, new[] { true, false, true }, 1)]
		[InlineData(new[] { 1 }, new[] { true }, 0)]
		public void CurrentSeriesStopsAtFirstGapOrUnpaidException(int[] series, bool[] pagos, int esperado)
		{
			MMONLancamentoContaPagarReceber conta = new MMONLancamentoContaPagarReceber();
			conta.Excecoes = series.Select((s, i) => Excecao(s, pagos[i])).ToArray();
			MMONLancamentoEdicaoContaPagarReceber edicao = new MMONLancamentoEdicaoContaPagarReceber();
			// The edit type shares the same array and must compute the same number.
			edicao.Excecoes = conta.Excecoes;

			Assert.Equal(esperado, conta.nrSerieAtual);
			Assert.Equal(esperado, edicao.nrSerieAtual);
		}

		// Job 2: dates of a recurring entry

		[Fact]
		public void MonthlyEntryFrom31JanuaryFallsOnLastDayOfFebruary()
		{
			MMONLancamentoFinanceiro lancamento = new MMONLancamentoFinanceiro();
			lancamento.dtLancamento = new DateTime(2025, 1, 31);
			lancamento.nrFrequencia = FrequenciaLancamento.Mensalmente;

			DateTime[] datas = MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 3, 31), lancamento);

			// February has no 31st, so 28 Feb is used. March returns to 31 Mar, not 28 Mar, so
			// each date is stepped from the start rather than from the previous date.
			Assert.Equal(new[] { new DateTime(2025, 1, 31), new DateTime(2025, 2, 28), new DateTime(2025, 3, 31) }, datas);
		}

		/// <summary>
		/// With nrSerie 2, each row shows the size of two steps: Diaria 2 days, Semanal 14 days,
		/// SemanaAlternada 28 days, ACada4Semanas 56 days, Mensalmente 2 months, MesesAlternados 4,
		/// ACada3Meses 6, ACada4Meses 8, DuasVezesAoAno 12, Anualmente 2 years, AnosAlternados 4.
		/// UnicaVez always returns the start date, and None returns DateTime.MinValue.
		/// </summary>
		[Theory]
		[InlineData(FrequenciaLancamento.UnicaVez, "2025-01-10", 2, "2025-01-10")]
		[InlineData(FrequenciaLancamento.Diaria, "2025-01-10", 2, "2025-01-12")]
		[InlineData(FrequenciaLancamento.Semanal, "2025-01-10", 2, "2025-01-24")]
		[InlineData(FrequenciaLancamento.SemanaAlternada, "2025-01-10", 2, "2025-02-07")]
		[InlineData(FrequenciaLancamento.ACada4Semanas, "2025-01-10", 2, "2025-03-07")]
		[InlineData(FrequenciaLancamento.Mensalmente, "2025-01-10", 2, "2025-03-10")]
		[InlineData(FrequenciaLancamento.MesesAlternados, "2025-01-10", 2, "2025-05-10")]
		[InlineData(FrequenciaLancamento.ACada3Meses, "2025-01-10", 2, "2025-07-10")]
		[InlineData(FrequenciaLancamento.ACada4Meses, "2025-01-10", 2, "2025-09-10")]
		[InlineData(FrequenciaLancamento.DuasVezesAoAno, "2025-01-10", 2, "2026-01-10")]
		[InlineData(FrequenciaLancamento.Anualmente, "2025-01-10", 2, "2027-01-10")]
		[InlineData(FrequenciaLancamento.AnosAlternados, "2025-01-10", 2, "2029-01-10")]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-01-10", 2, "2025-02-10")]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-01-10", 1, "2025-01-25")]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-01-20", 3, "2025-03-05")]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-02-15", 1, "2025-02-28")]
		[InlineData(FrequenciaLancamento.None, "2025-01-10", 2, "0001-01-01")]
		public void ObtemDataStepsFromTheStartByFrequency(FrequenciaLancamento frequencia, string inicio, int nrSerie, string esperado)
		{
			MMONLancamentoFinanceiro lancamento = Mensal(DateTime.Parse(inicio));
			lancamento.nrFrequencia = frequencia;

			Assert.Equal(DateTime.Parse(esperado), MMONLancamentoFinanceiroHelper.ObtemData(nrSerie, lancamento));
		}

		/// <summary>
		/// The count includes the final date itself. Weekly from 1 Jan, the dates 1, 8 and 15 Jan
		/// give 3. Monthly from 31 Jan, 31 Jan, 28 Feb and 31 Mar give 3, while 30 Mar stops before
		/// the March occurrence and gives 2.
		/// </summary>
		[Theory]
		[InlineData(FrequenciaLancamento.Semanal, "2025-01-01", "2025-01-15", 3)]
		[InlineData(FrequenciaLancamento.Mensalmente, "2025-01-31", "2025-03-31", 3)]
		[InlineData(FrequenciaLancamento.Mensalmente, "2025-01-31", "2025-03-30", 2)]
		[InlineData(FrequenciaLancamento.Anualmente, "2025-01-01", "2026-12-31", 2)]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-01-01", "2025-02-10", 3)]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2025-01-20", "2025-02-06", 2)]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2024-01-01", "2024-01-16", 2)]
		[InlineData(FrequenciaLancamento.DuasVezesAoMes, "2024-01-31", "2024-03-30", 4)]
		[InlineData(FrequenciaLancamento.UnicaVez, "2025-01-01", "2025-06-01", 1)]
		[InlineData(FrequenciaLancamento.Diaria, "2025-01-01", "2025-01-01", 1)]
		[InlineData(FrequenciaLancamento.Diaria, "2025-01-02", "2025-01-01", int.MinValue)]
		[InlineData(FrequenciaLancamento.None, "2025-01-01", "2025-02-01", int.MinValue)]
		public void ObtemNumeroSerieCountsOccurrencesUpToTheDate(FrequenciaLancamento frequencia, string inicio, string final, int esperado)
		{
			MMONLancamentoFinanceiro lancamento = Mensal(DateTime.Parse(inicio));
			lancamento.nrFrequencia = frequencia;

			Assert.Equal(esperado, MMONLancamentoFinanceiroHelper.ObtemNumeroSerie(DateTime.Parse(final), lancamento));
		}

		[Fact]
		public void ExceptionDateReplacesComputedOneAndPaidOrDeletedAreSkipped()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			// Setting nrSerieAtual to 1 leaves series 0 (10 Jan) out of the listing.
			lancamento.nrSerieAtual = 1;
			MMONExcecaoLancamentoRecorrente movida = new MMONExcecaoLancamentoRecorrente { nrSerie = 1, dtSerie = new DateTime(2025, 2, 3) };
			MMONExcecaoLancamentoRecorrente paga = new MMONExcecaoLancamentoRecorrente { nrSerie = 2, dtSerie = new DateTime(2025, 3, 10), inPagamentoRegistrado = true };
			MMONExcecaoLancamentoRecorrente excluida = new MMONExcecaoLancamentoRecorrente { nrSerie = 3, dtSerie = new DateTime(2025, 4, 10), inExcluido = true };
			lancamento.Excecoes = new[] { movida, paga, excluida };
			DateTime inicio = new DateTime(2025, 1, 1), fim = new DateTime(2025, 5, 31);

			DateTime[] datas = MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(inicio, fim, lancamento);

			// Series 1 is moved to 3 Feb, series 2 (paid) and series 3 (excluido) are skipped, and
			// series 4 falls on 10 May. The counting method agrees with 2.
			Assert.Equal(new[] { new DateTime(2025, 2, 3), new DateTime(2025, 5, 10) }, datas);
			Assert.Equal(2, MMONLancamentoFinanceiroHelper.ContaLancamentosIndividuais(inicio, fim, lancamento));
			// With the extra argument 1, only the first date, 3 Feb, is returned.
			Assert.Equal(new[] { new DateTime(2025, 2, 3) }, MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(inicio, fim, lancamento, 1));
		}

		/// <summary>
		/// The weekly series from 1 Jan 2025 has five January dates (1, 8, 15, 22, 29). nrSerieMax
		/// 3 leaves three of them and nothing in February. UnicaVez appears only when the range
		/// contains 1 Jan, and a 2024 range lies before the start, so it is empty.
		/// </summary>
		[Theory]
		[InlineData(FrequenciaLancamento.Semanal, int.MinValue, "2025-01-01", "2025-01-31", 5)]
		[InlineData(FrequenciaLancamento.Semanal, 3, "2025-01-01", "2025-01-31", 3)]
		[InlineData(FrequenciaLancamento.Semanal, 3, "2025-02-01", "2025-02-28", 0)]
		[InlineData(FrequenciaLancamento.UnicaVez, int.MinValue, "2025-01-01", "2025-12-31", 1)]
		[InlineData(FrequenciaLancamento.UnicaVez, int.MinValue, "2025-01-02", "2025-12-31", 0)]
		[InlineData(FrequenciaLancamento.None, int.MinValue, "2025-01-01", "2025-12-31", 0)]
		[InlineData(FrequenciaLancamento.Diaria, int.MinValue, "2024-01-01", "2024-12-31", 0)]
		public void DatesAreBoundByRangeSeriesMaxAndFrequency(FrequenciaLancamento frequencia, int nrSerieMax, string inicio, string fim, int esperado)
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 1));
			lancamento.nrFrequencia = frequencia;
			lancamento.nrSerieMax = nrSerieMax;

			DateTime[] datas = MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(DateTime.Parse(inicio), DateTime.Parse(fim), lancamento);

			Assert.Equal(esperado, datas.Length);
			Assert.Equal(esperado, MMONLancamentoFinanceiroHelper.ContaLancamentosIndividuais(DateTime.Parse(inicio), DateTime.Parse(fim), lancamento));
		}

		// Job 3: occurrences

		[Fact]
		public void PayableSeriesExpandsIntoOccurrencesOfItsOwnType()
		{
			MMONLancamentoContaPagarReceber conta = new MMONLancamentoContaPagarReceber { dtLancamento = new DateTime(2025, 1, 10), nrFrequencia = FrequenciaLancamento.Mensalmente, vlValorLancamento = 100, nrAprovacaoSerie = AprovacaoSerieLancamentos.AprovacaoAutomatica };
			conta.Excecoes = new[] { new MMONExcecaoLancamentoRecorrente { nrSerie = 1, dtSerie = new DateTime(2025, 2, 12), vlSerie = 80, vlLiquidoSerie = 75 } };

			// The instance method returns occurrences of the series' own type, numbered 0 to 2.
			// The exception replaces the date, the value and the net of series 1 only.
			MMONLancamentoContaPagarReceber[] ocorrencias = conta.ListaLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 3, 31));

			Assert.Equal(new[] { 0, 1, 2 }, ocorrencias.Select(o => o.nrSerie).ToArray());
			Assert.Equal(new[] { new DateTime(2025, 1, 10), new DateTime(2025, 2, 12), new DateTime(2025, 3, 10) }, ocorrencias.Select(o => o.dtLancamento).ToArray());
			Assert.Equal(new decimal[] { 100, 80, 100 }, ocorrencias.Select(o => o.vlValorLancamento).ToArray());
			Assert.Equal(75, ocorrencias[1].vlValorLiquido);
			// AprovacaoAutomatica on the series makes every occurrence Aprovado, and each
			// occurrence points back to the series object.
			Assert.All(ocorrencias, o => Assert.Equal(AprovacaoLancamentoFinanceiro.Aprovado, o.nrAprovacao));
			Assert.All(ocorrencias, o => Assert.Same(conta, o.LancamentoRecorrente));
		}

		[Fact]
		public void PendingCalendarSeriesExpandsIntoOccurrences()
		{
			MMONLancamentoPendenteCalendario pendente = new MMONLancamentoPendenteCalendario { dtLancamento = new DateTime(2025, 1, 6), nrFrequencia = FrequenciaLancamento.Semanal, vlValorLancamento = 10, nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar };

			MMONLancamentoPendenteCalendario[] ocorrencias = pendente.ListaLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 1, 31));

			Assert.Equal(4, ocorrencias.Length);
			Assert.Equal(new DateTime(2025, 1, 27), ocorrencias[3].dtLancamento);
			// Mondays 6, 13, 20 and 27 Jan give 4 occurrences, and ContasAPagar makes the signed
			// value negative.
			Assert.Equal(-10, ocorrencias[3].vlValorLancamentoComSinal);
		}

		[Theory]
		[InlineData(false, new[] { 1, 3 })]
		[InlineData(true, new[] { 0, 2 })]
		public void FilteredSeriesAreKeptOrDropped(bool devemSumir, int[] esperado)
		{
			MMONLancamentoContaPagarReceber conta = new MMONLancamentoContaPagarReceber { dtLancamento = new DateTime(2025, 1, 10), nrFrequencia = FrequenciaLancamento.Mensalmente, vlValorLancamento = 1 };
			conta.nrSeriesFiltrados = new[] { 1, 3 };
			// With devemSumir false only series 1 and 3 are kept; with true those two are removed
			// from 0 to 3.
			conta.nrSeriesFiltradosDevemSumir = devemSumir;

			MMONLancamentoContaPagarReceber[] ocorrencias = conta.ListaLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 4, 30));

			Assert.Equal(esperado, ocorrencias.Select(o => o.nrSerie).ToArray());
		}

		[Fact]
		public void SeveralSeriesAreCappedPerSeriesAndTypeMustBeIndividual()
		{
			MMONLancamentoFinanceiro a = Mensal(new DateTime(2025, 1, 10));
			MMONLancamentoFinanceiro b = Mensal(new DateTime(2025, 1, 20));
			b.nrAprovacaoSerie = AprovacaoSerieLancamentos.AprovacaoDeCadaOcorrencia;
			b.nrAprovacao = AprovacaoLancamentoFinanceiro.AAprovar;

			// The cap of 2 applies per series, so two series give 4 occurrences, returned in an
			// array of the requested type. The fourth is series 1 of b on 20 Feb, and it carries
			// b's AAprovar because b asks for approval of each occurrence.
			IMONLancamentoIndividual[] ocorrencias = MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuais(new IMONLancamentoRecorrente[] { a, b }, typeof(MMONLancamentoFinanceiro), 2);

			Assert.IsType<MMONLancamentoFinanceiro[]>(ocorrencias);
			Assert.Equal(4, ocorrencias.Length);
			Assert.Equal(new DateTime(2025, 2, 20), ((MMONLancamentoFinanceiro)ocorrencias[3]).dtVencimento);
			Assert.Equal(AprovacaoLancamentoFinanceiro.AAprovar, ocorrencias[3].nrAprovacao);
			// Asking for MMONParcelaFatura as the occurrence type throws BusinessException.
			Assert.Throws<BusinessException>(() => MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuais(DateTime.MinValue, DateTime.MaxValue.AddDays(-1), a, typeof(MMONParcelaFatura)));
		}

		[Fact]
		public void ListingWithPaidKeepsPaidOccurrencesWithPaymentDate()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			lancamento.Excecoes = new[] { new MMONExcecaoLancamentoRecorrente { nrSerie = 0, dtSerie = new DateTime(2025, 1, 10), vlSerie = 90, inPagamentoRegistrado = true, dtPagamento = new DateTime(2025, 1, 15) } };

			IMONLancamentoIndividual[] ocorrencias = MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuaisComJaPagos(new DateTime(2025, 1, 1), new DateTime(2025, 2, 28), lancamento, typeof(MMONLancamentoFinanceiro));

			// The paid series 0 stays in the list. Its dtLancamento is the payment date, 15 Jan,
			// its dtVencimento is the series date, 10 Jan, and its value, 90, comes from the
			// exception.
			Assert.Equal(2, ocorrencias.Length);
			MMONLancamentoFinanceiro paga = (MMONLancamentoFinanceiro)ocorrencias[0];
			Assert.True(paga.inPago);
			Assert.Equal(new DateTime(2025, 1, 15), paga.dtLancamento);
			Assert.Equal(new DateTime(2025, 1, 10), paga.dtVencimento);
			Assert.Equal(90, paga.vlValorLancamento);
			Assert.Equal(new DateTime(2025, 2, 10), ocorrencias[1].dtLancamento);
		}

		[Fact]
		public void ListingWithPaidKeepsLaterOccurrencesAfterOneMovedPastTheEnd()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			lancamento.Excecoes = new[] { new MMONExcecaoLancamentoRecorrente { nrSerie = 0, dtSerie = new DateTime(2025, 3, 15), vlSerie = 100 } };

			IMONLancamentoIndividual[] ocorrencias = MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuaisComJaPagos(new DateTime(2025, 1, 1), new DateTime(2025, 2, 28), lancamento, typeof(MMONLancamentoFinanceiro));

			// Series 0 is moved to 15 Mar, past the 28 Feb end, and is not listed. The unmoved
			// series 1 on 10 Feb still is.
			Assert.Single(ocorrencias);
			Assert.Equal(1, ocorrencias[0].nrSerie);
			Assert.Equal(new DateTime(2025, 2, 10), ocorrencias[0].dtLancamento);
		}

		[Fact]
		public void ListingWithPaidGivesEachOccurrenceItsOwnDueDate()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			lancamento.dtVencimento = new DateTime(2025, 1, 10);

			IMONLancamentoIndividual[] ocorrencias = MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuaisComJaPagos(new DateTime(2025, 1, 1), new DateTime(2025, 3, 31), lancamento, typeof(MMONLancamentoFinanceiro));

			// Each occurrence gets a dtVencimento equal to its own date instead of copying the
			// series' 10 Jan.
			Assert.Equal(new[] { new DateTime(2025, 1, 10), new DateTime(2025, 2, 10), new DateTime(2025, 3, 10) }, ocorrencias.Select(o => ((MMONLancamentoFinanceiro)o).dtVencimento).ToArray());
		}

		[Fact]
		public void OccurrenceToRegisterIsAPaidSingleEntryOfThatSeries()
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			lancamento.cdLancamentoFinanceiro = 7;
			lancamento.dtInclusaoRegistro = new DateTime(2024, 12, 1);
			lancamento.Excecoes = new[] { new MMONExcecaoLancamentoRecorrente { cdLancamentoFinanceiro = 7, nrSerie = 2, dtSerie = new DateTime(2025, 3, 15), vlSerie = 60 } };

			// Series 1 has no exception and falls on the computed 10 Feb. Series 2 takes its date
			// and value from the exception.
			MMONLancamentoFinanceiro ocorrencia = lancamento.ObtemOcorrenciaParaRegistrar(1);
			MMONLancamentoFinanceiro excecao = lancamento.ObtemOcorrenciaParaRegistrar(2);

			Assert.Equal(new DateTime(2025, 2, 10), ocorrencia.dtLancamento);
			Assert.Equal(1, ocorrencia.nrSerie);
			Assert.Equal(FrequenciaLancamento.UnicaVez, ocorrencia.nrFrequencia);
			Assert.True(ocorrencia.inPago);
			Assert.Null(ocorrencia.Excecoes);
			Assert.Equal(DateTime.MinValue, ocorrencia.dtInclusaoRegistro);
			Assert.Equal(100, ocorrencia.vlValorLancamento);
			Assert.Equal(new DateTime(2025, 3, 15), excecao.dtLancamento);
			Assert.Equal(60, excecao.vlValorLancamento);
			Assert.NotNull(lancamento.Excecoes);
		}

		/// <summary>
		/// No occurrence exists for a negative series, for series 4 when nrSerieMax is 3, for
		/// series 1 of an UnicaVez entry, or for any series when the frequency is None.
		/// </summary>
		[Theory]
		[InlineData(FrequenciaLancamento.Mensalmente, 3, -1)]
		[InlineData(FrequenciaLancamento.Mensalmente, 3, 4)]
		[InlineData(FrequenciaLancamento.UnicaVez, int.MinValue, 1)]
		[InlineData(FrequenciaLancamento.None, int.MinValue, 0)]
		public void NoOccurrenceOutsideTheSeries(FrequenciaLancamento frequencia, int nrSerieMax, int nrSerie)
		{
			MMONLancamentoFinanceiro lancamento = Mensal(new DateTime(2025, 1, 10));
			lancamento.nrFrequencia = frequencia;
			lancamento.nrSerieMax = nrSerieMax;

			Assert.Null(MMONLancamentoFinanceiroHelper.ObtemLancamentoIndividual(nrSerie, lancamento));
		}
	}
}
