/*
 * Checks how MMONParcelaFatura.AgruparPagamentosAMenor turns instalments and their partial-payment
 * charges into display rows, and how a single instalment converts its amounts into the billed
 * currency and sets its overdue state. A paid instalment whose cdLancamentoFinanceiroGerado names
 * another instalment starts a chain. The chain folds into the row of its first instalment, which
 * sums net paid, fine, interest and discount along the chain and takes its balance and
 * ParcelaAMenor from the last link. In these tests decimal.MinValue and int.MinValue mark a value
 * as unset.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class ParcelaFaturaTests
	{
		/// <summary>
		/// Builds an instalment in reais with no exchange rate unless moeda and taxa are given;
		/// pago and cdGerado decide whether it links to a follow-up instalment.
		/// </summary>
		static MMONParcelaFatura Parcela(int cd, decimal valor, decimal liquido, bool pago, int cdGerado, Moeda moeda = Moeda.Real, decimal taxa = decimal.MinValue)
		{
			return new MMONParcelaFatura { cdLancamentoFinanceiro = cd, vlValorLancamento = valor, vlValorLiquido = liquido, inPago = pago, cdLancamentoFinanceiroGerado = cdGerado, nrMoeda = moeda, vlTaxaCambio = taxa };
		}

		/// <summary>
		/// Every charge from this helper nets to 10 + 5 - 3 = 12, so a chain's
		/// fine-interest-discount total grows by 12 per link unless a test changes a value.
		/// </summary>
		static MMONLancamentoFinanceiro2ASerPago PagamentoAMenor(int cdGerado)
		{
			return new MMONLancamentoFinanceiro2ASerPago { cdLancamentoFinanceiroGerado = cdGerado, vlValorMulta = 10, vlValorJuros = 5, vlDesconto = 3 };
		}

		[Fact]
		public void PartialPaymentIsFoldedIntoItsOriginalInstalment()
		{
			// Instalment 1 was paid short, 600 of 1000, and generated instalment 2, which is still
			// open; instalment 3 stands alone.
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, 1000, 600, true, 2),
				Parcela(2, 400, decimal.MinValue, false, int.MinValue),
				Parcela(3, 500, decimal.MinValue, false, int.MinValue),
			};

			MMONParcelaFatura2[] linhas = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { PagamentoAMenor(2) }, decimal.MinValue);

			// Instalment 2 is absorbed into instalment 1's row, so three instalments give two
			// rows.
			Assert.Equal(2, linhas.Length);
			Assert.Equal(1, linhas[0].cdLancamentoFinanceiro);
			// The balance is the open follow-up's full 400, the charge total is 10 + 5 - 3 = 12,
			// and the amount paid is instalment 1's net of 600.
			Assert.Equal(400, linhas[0].vlSaldoDevedor);
			Assert.Equal(12, linhas[0].vlValorMultaJurosDesconto);
			Assert.Same(parcelas[1], linhas[0].ParcelaAMenor);
			Assert.Equal(600, linhas[0].vlValorLancamentoPago);
			Assert.Equal(3, linhas[1].cdLancamentoFinanceiro);
			Assert.Null(linhas[1].ParcelaAMenor);
		}

		[Fact]
		public void ChainOfPartialPaymentsEndingPaidLeavesNoBalance()
		{
			// Chain 1 → 2 → 3 whose last link is paid in full.
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, 1000, 600, true, 2),
				Parcela(2, 400, 100, true, 3),
				Parcela(3, 300, 300, true, int.MinValue),
			};

			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { PagamentoAMenor(2), PagamentoAMenor(3) }, decimal.MinValue)[0];

			// A paid last link leaves balance 0; two charges give 12 + 12 = 24; the net sums the
			// chain, 600 + 100 + 300 = 1000.
			Assert.Equal(0, linha.vlSaldoDevedor);
			Assert.Equal(24, linha.vlValorMultaJurosDesconto);
			Assert.Same(parcelas[2], linha.ParcelaAMenor);
			Assert.Equal(1000, linha.vlValorLiquido);
		}

		[Fact]
		public void OriginalInstalmentWithoutNetAddsNothingToTheChainNet()
		{
			// Instalment 1 has no net, and instalment 2 is open but already holds a net of 100.
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, decimal.MinValue, decimal.MinValue, true, 2),
				Parcela(2, 400, 100, false, int.MinValue),
			};

			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { PagamentoAMenor(2) }, decimal.MinValue)[0];

			// The unset net of instalment 1 adds nothing, so paid and net are both 100, while the
			// open link still owes its whole 400.
			Assert.Equal(100, linha.vlValorLancamentoPago);
			Assert.Equal(100, linha.vlValorLiquido);
			Assert.Equal(400, linha.vlSaldoDevedor);
		}

		[Fact]
		public void EachPartialPaymentInALongChainIsCountedOnce()
		{
			// A four-link chain with three charges; the charge on instalment 3 has interest 105.
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, 1000, 600, true, 2),
				Parcela(2, 400, 100, true, 3),
				Parcela(3, 300, 100, true, 4),
				Parcela(4, 200, decimal.MinValue, false, int.MinValue),
			};
			MMONLancamentoFinanceiro2ASerPago segundo = PagamentoAMenor(3);
			segundo.vlValorJuros = 105;

			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { PagamentoAMenor(2), segundo, PagamentoAMenor(4) }, decimal.MinValue)[0];

			// Each charge is added once: 12 + (10 + 105 - 3) + 12 = 136, and the last link,
			// instalment 4, becomes ParcelaAMenor.
			Assert.Equal(136, linha.vlValorMultaJurosDesconto);
			Assert.Same(parcelas[3], linha.ParcelaAMenor);
		}

		[Fact]
		public void PartialPaymentWithoutFineOrInterestCountsOnlyItsDiscount()
		{
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, 1000, 600, true, 2),
				Parcela(2, 400, decimal.MinValue, false, int.MinValue),
			};
			// Only the discount is set; the fine and interest left unset add nothing, so the total
			// is 0 + 0 - 3 = -3.
			MMONLancamentoFinanceiro2ASerPago pagamento = new MMONLancamentoFinanceiro2ASerPago { cdLancamentoFinanceiroGerado = 2, vlDesconto = 3 };

			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { pagamento }, decimal.MinValue)[0];

			Assert.Equal(-3, linha.vlValorMultaJurosDesconto);
		}

		[Fact]
		public void ForeignInstalmentsAreShownInTheBilledCurrency()
		{
			// An open dollar instalment of 520 at rate 5.2, and a short-paid dollar chain at rate
			// 4.
			MMONParcelaFatura aberta = Parcela(1, 520, decimal.MinValue, false, int.MinValue, Moeda.DolarAmericano, 5.2M);
			MMONParcelaFatura[] comAMenor =
			{
				Parcela(1, 800, 400, true, 2, Moeda.DolarAmericano, 4),
				Parcela(2, 400, decimal.MinValue, false, int.MinValue, Moeda.DolarAmericano, 4),
			};

			// The rate argument is decimal.MinValue here, yet 520 / 5.2 = 100 still comes out, so
			// the lone instalment converts with its own rate; with no charges its
			// fine-interest-discount total is 0.
			MMONParcelaFatura2 unica = MMONParcelaFatura.AgruparPagamentosAMenor(new[] { aberta }, new MMONLancamentoFinanceiro2ASerPago[0], decimal.MinValue)[0];
			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(comAMenor, new[] { PagamentoAMenor(2) }, 4)[0];

			Assert.Equal(100, unica.vlSaldoDevedor);
			Assert.Equal(0, unica.vlValorMultaJurosDesconto);
			// With rate 4 both on the chain and passed in, the open 400 becomes 100, the charge
			// total 12 becomes 3 and the paid net 400 becomes 100.
			Assert.Equal(100, linha.vlSaldoDevedor);
			Assert.Equal(3, linha.vlValorMultaJurosDesconto);
			Assert.Equal(100, linha.vlValorLiquido);
		}

		[Fact]
		public void FoldedForeignInstalmentKeepsTheChainNetInTheBilledCurrency()
		{
			MMONParcelaFatura[] parcelas =
			{
				Parcela(1, 800, 400, true, 2, Moeda.DolarAmericano, 4),
				Parcela(2, 400, decimal.MinValue, false, int.MinValue, Moeda.DolarAmericano, 4),
			};

			MMONParcelaFatura2 linha = MMONParcelaFatura.AgruparPagamentosAMenor(parcelas, new[] { PagamentoAMenor(2) }, 4)[0];

			// The chain net of 400 at rate 4 gives 100 dollars, and its text under pt-BR carries
			// the dollar symbol and a comma decimal separator.
			Assert.Equal(100, linha.vlValorLiquidoNaMoedaFaturada);
			using (new CulturaTemporaria("pt-BR")) { Assert.Equal("US$100,00", linha.dsValorLiquidoNaMoedaFaturada); }
		}

		[Theory]
		[InlineData(Moeda.Real, 500, 450, 0, 500, 450)]
		[InlineData(Moeda.DolarAmericano, 520, 260, 5.2, 100, 50)]
		public void BilledCurrencyAmountsDivideForeignValuesByTheRate(Moeda moeda, decimal valor, decimal liquido, decimal taxa, decimal esperado, decimal esperadoLiquido)
		{
			// A 0 in the data means no rate and becomes decimal.MinValue; reais amounts pass
			// through unchanged (500, 450), while dollar amounts divide by the rate, 520 / 5.2 =
			// 100 and 260 / 5.2 = 50.
			MMONParcelaFatura parcela = Parcela(1, valor, liquido, false, int.MinValue, moeda, taxa == 0 ? decimal.MinValue : taxa);

			Assert.Equal(esperado, parcela.vlValorNaMoedaFaturada);
			Assert.Equal(esperadoLiquido, parcela.vlValorLiquidoNaMoedaFaturada);
			// A value assigned to vlValorNaMoedaFaturada is read back in place of the computed
			// one.
			parcela.vlValorNaMoedaFaturada = 77;
			Assert.Equal(77, parcela.vlValorNaMoedaFaturada);
		}

		[Fact]
		public void ForeignAmountsWithoutRateOrNetKeepTheirValueOrSentinel()
		{
			// A euro instalment without a rate, and one with a rate but no net.
			MMONParcelaFatura semTaxa = Parcela(1, 520, 260, false, int.MinValue, Moeda.Euro);
			MMONParcelaFatura semLiquido = Parcela(1, 520, decimal.MinValue, false, int.MinValue, Moeda.Euro, 5.2M);

			// Without a rate the gross billed amount reads as decimal.MinValue while the net keeps
			// its 260 unconverted; a missing net stays decimal.MinValue even when a rate exists.
			Assert.Equal(decimal.MinValue, semTaxa.vlValorNaMoedaFaturada);
			Assert.Equal(260, semTaxa.vlValorLiquidoNaMoedaFaturada);
			Assert.Equal(decimal.MinValue, semLiquido.vlValorLiquidoNaMoedaFaturada);
		}

		[Fact]
		public void OverdueFlagIsCopiedFromTheDueDate()
		{
			// One instalment is due yesterday and one today; the one due today starts flagged, and
			// the call must clear it.
			MMONParcelaFatura vencida = new MMONParcelaFatura { dtLancamento = DateTime.Now.Date.AddDays(-1) };
			MMONParcelaFatura hoje = new MMONParcelaFatura { dtLancamento = DateTime.Now.Date, inLancamentoVencido = true };

			MMONParcelaFatura.PreencheLancamentoVencido(new[] { vencida, hoje });
			// A null array is accepted without throwing.
			MMONParcelaFatura.PreencheLancamentoVencido(null);

			Assert.True(vencida.inLancamentoVencido);
			Assert.False(hoje.inLancamentoVencido);
			// The status text follows the flag: "Vencida" when overdue, "A vencer" otherwise.
			Assert.Equal("Vencida", vencida.dsSituacaoParcela);
			Assert.Equal("A vencer", hoje.dsSituacaoParcela);
		}
	}
}
