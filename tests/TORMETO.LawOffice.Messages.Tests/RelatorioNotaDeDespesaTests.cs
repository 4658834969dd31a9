/*
 * Checks the expense-note report: totals of expenses and expense advances in reais and in the
 * billing currency, the formatted note number and the dated city line. It also checks the merged
 * expense list of the fees-and-expenses report. Each event carries its own currency, amount and
 * rate, and its reais value is amount × rate; events of type DespesaNaoAprovada count in no total.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RelatorioNotaDeDespesaTests
	{
		/// <summary>
		/// Builds a closed event from its adjusted currency, value and exchange rate.
		/// </summary>
		static MMONFechamentoOnlineEventoFechado Evento(TipoDeFechamentoOnline tipo, Moeda moeda, decimal valor, decimal taxa)
		{
			return new MMONFechamentoOnlineEventoFechado { nrTipoDeFechamentoOnline = tipo, nrMoedaAjustado = moeda, vlValorAjustado = valor, vlTaxaCambioAjustado = taxa };
		}

		static MRptNotaDeDespesa Nota()
		{
			MRptNotaDeDespesa nota = new MRptNotaDeDespesa();
			// Expenses are 100 reais, 10 dollars at 5.1234 and 10 euros at 6; advances are 30
			// reais and 2 dollars at 5; the unapproved 999 is never counted.
			nota.DespesasAdiantamentosDoCliente = new[]
			{
				Evento(TipoDeFechamentoOnline.Despesa, Moeda.Real, 100, 1),
				Evento(TipoDeFechamentoOnline.Despesa, Moeda.DolarAmericano, 10, 5.1234m),
				Evento(TipoDeFechamentoOnline.Despesa, Moeda.Euro, 10, 6),
				Evento(TipoDeFechamentoOnline.AdiantamentoDespesa, Moeda.Real, 30, 1),
				Evento(TipoDeFechamentoOnline.AdiantamentoDespesa, Moeda.DolarAmericano, 2, 5),
				Evento(TipoDeFechamentoOnline.DespesaNaoAprovada, Moeda.Real, 999, 1),
			};
			return nota;
		}

		[Fact]
		public void ExpensesAndAdvancesAddUpInReaisAndInTheOutputCurrency()
		{
			MRptNotaDeDespesa nota = Nota();
			nota.nrMoedaFaturamento = Moeda.DolarAmericano;
			nota.TaxasDeCambioAtuais[Moeda.DolarAmericano] = 5;
			nota.FechamentoClienteFaturamento = new MMONFechamentoClienteFaturamento { nrMoeda = Moeda.DolarAmericano, vlTaxaFaturado = 5 };

			// Rounded, 10 × 5.1234 = 51.234 becomes 51.23, giving 211.23; advances come out
			// negative, -(30 + 10) = -40.
			Assert.Equal(100m + 51.23m + 60m, nota.vlTotalDespesasEmReais(true));
			Assert.Equal(-40m, nota.vlTotalAdiantamentosEmReais(true));
			// With the current dollar rate 5, reais 100 → 20 and euros 60 → 12 while the 10
			// dollars stay 10; advances give 30 / 5 + 2 = 8.
			Assert.Equal(20m + 10m + 12m, nota.vlTotalDespesasNaMoedaSaida());
			Assert.Equal(6m + 2m, nota.vlTotalAdiantamentosNaMoedaSaida());
			// The output-currency totals divide the reais totals by 5: 211.23 / 5, and -40 / 5 =
			// -8.
			Assert.Equal(211.23m / 5, nota.vlTotalDespesasEmMoedaSaida(true));
			Assert.Equal(-8m, nota.vlTotalAdiantamentosEmMoedaSaida(true));
		}

		[Fact]
		public void UnroundedTotalsKeepTheFullConversion()
		{
			MRptNotaDeDespesa nota = Nota();

			// Unrounded, the dollar expense keeps its full 51.234.
			Assert.Equal(100m + 51.234m + 60m, nota.vlTotalDespesasEmReais(false));
			// With no billing currency or closing set, the output-currency total equals the
			// unrounded reais total even when rounding is requested.
			Assert.Equal(100m + 51.234m + 60m, nota.vlTotalDespesasEmMoedaSaida(true));
			// With no current rates set, the per-currency total in the output currency is 0.
			Assert.Equal(0m, nota.vlTotalDespesasNaMoedaSaida());
			// A note without events totals 0 instead of failing.
			Assert.Equal(0m, new MRptNotaDeDespesa().vlTotalDespesasEmReais(true));
			Assert.Equal(0m, new MRptNotaDeDespesa().vlTotalAdiantamentosEmMoedaSaida(true));
		}

		[Fact]
		public void NumberAndDateTextsUseTheClosingWhenNoDateIsSet()
		{
			MRptNotaDeDespesa nota = new MRptNotaDeDespesa { nrSequencialDaNotaDeDespesas = 42, dsCidadeEscritorio = "Recife" };
			nota.Fatura = new MMONFechamentoCliente { dtFechamento = new DateTime(2013, 3, 5) };

			// The number is padded to ten digits and followed by the last two digits of the
			// current year, not the closing year.
			Assert.Equal("0000000042/" + DateTime.Now.ToString("yy"), nota.nrSequencialDaNotaDeDespesasFormatado);
			// Without DataDaFatura the closing date is used; the en-US text has no weekday, and
			// setting DataDaFatura replaces the closing date.
			Assert.Equal("Recife, 5 de março de 2013", nota.DataDaFaturaText);
			Assert.Equal("Recife, March 5, 2013", nota.DataDaFaturaComCultura(new System.Globalization.CultureInfo("en-US")));
			nota.DataDaFatura = new DateTime(2014, 1, 2);
			Assert.Equal("Recife, 2 de janeiro de 2014", nota.DataDaFaturaText);
			// With nothing set, the billing symbol and culture default to R$ and pt-BR.
			Assert.Equal("R$", nota.SiglaMoedaFaturamento);
			Assert.Equal("pt-BR", nota.IdiomaRegionSettingsFaturamento);
		}

		[Fact]
		public void DateTextsHaveOneSpaceAfterTheCity()
		{
			MRptNotaDeDespesa nota = new MRptNotaDeDespesa { dsCidadeEscritorio = "Rio de Janeiro", DataDaFatura = new DateTime(2024, 1, 15) };

			// A city that contains spaces is followed by a comma and exactly one space before the
			// date.
			Assert.Equal("Rio de Janeiro, 15 de janeiro de 2024", nota.DataDaFaturaText);
			Assert.Equal("Rio de Janeiro, 15 de janeiro de 2024", nota.DataDaFaturaComCultura(new System.Globalization.CultureInfo("pt-BR")));
		}

		[Fact]
		public void AllExpensesJoinCasesAndClientSortedByDate()
		{
			MDespesa d1 = new MDespesa { dtLancamento = new DateTime(2024, 1, 3) };
			MDespesa d2 = new MDespesa { dtLancamento = new DateTime(2024, 1, 1) };
			MDespesa d3 = new MDespesa { dtLancamento = new DateTime(2024, 1, 2) };
			MRptRelatorioDespesasHonorarios relatorio = new MRptRelatorioDespesasHonorarios();
			relatorio.ProcessosComDespesas = new[] { new MProcessoDespesas { Despesas = new[] { d1 } }, new MProcessoDespesas { Despesas = new[] { d2 } } };
			relatorio.DespesasDoCliente = new[] { d3 };

			// Case expenses and client expenses merge into one list ordered by entry date: 1, 2,
			// then 3 January.
			Assert.Equal(new[] { d2, d3, d1 }, relatorio.TodasDespesas);
		}

		[Fact]
		public void ExpenseWithoutObservationsShowsNoObservationText()
		{
			// An expense with no observations gives null, not empty text.
			Assert.Null(new MDespesa().MostraObservacoes);
		}
	}
}
