/*
 * Covers values that financial messages derive when read: the detail picked for a series, fine
 * minus discount, a ledger entry seen from one account, and signed amounts for pending calendar
 * entries and employee rows. Each test builds fresh messages through small helpers.
 */
using System;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoDetalheTests
	{
		static MFINLancamentoFinanceiroEdicao EdicaoComDetalhes(params int[] series)
		{
			MFINLancamentoFinanceiroEdicao edicao = new MFINLancamentoFinanceiroEdicao();
			// Each detail's code is 100 plus its series, and the int.MinValue series, used as the
			// fallback below, gets 100.
			edicao.DetalhesSeries = Array.ConvertAll(series, s => new MMONLancamentoFinanceiro2ASerPago { nrSerieOriginal = s, cdLancamentoFinanceiro = 100 + (s == int.MinValue ? 0 : s) });
			return edicao;
		}

		[Theory]
		[InlineData(2, 102)]
		[InlineData(5, 100)]
		public void DetailOfASeriesFallsBackToTheDetailForAllSeries(int serie, int esperado)
		{
			MFINLancamentoFinanceiroEdicao edicao = EdicaoComDetalhes(1, 2, int.MinValue);

			// Series 2 has its own detail, code 102. Series 5 has none, so the int.MinValue
			// detail, code 100, is returned.
			Assert.Equal(esperado, edicao.ObtemDetalhe(serie).cdLancamentoFinanceiro);
		}

		[Fact]
		public void DetailIsNullWithoutAMatchOrWithoutDetails()
		{
			// With no match and no int.MinValue detail, or with no details at all, the result is
			// null.
			Assert.Null(EdicaoComDetalhes(1).ObtemDetalhe(5));
			Assert.Null(new MFINLancamentoFinanceiroEdicao().ObtemDetalhe(1));
		}

		[Fact]
		public void ChargesWithoutAPaidRowCountUnsetAmountsAsZero()
		{
			MMONLancamentoFinanceiroDetalhado semPagamento = new MMONLancamentoFinanceiroDetalhado();
			MMONLancamentoFinanceiroDetalhado comMulta = new MMONLancamentoFinanceiroDetalhado { vlValorMulta = 10m, vlDesconto = 3m };

			Assert.Equal(0m, semPagamento.vlValorJurosMultaDesconto);
			// Unset amounts count as zero, so a fine of 10 minus a discount of 3 gives 7.
			Assert.Equal(7m, comMulta.vlValorJurosMultaDesconto);
		}

		static MLancamento Lancamento()
		{
			return new MLancamento
			{
				dtLancamento = new DateTime(2024, 6, 3),
				cdContaDebito = 10,
				nrContaDebito = 1,
				dsNomeContaDebito = "Caixa",
				cdContaCredito = 20,
				nrContaCredito = 2,
				dsNomeContaCredito = "Banco",
				vlLancamento = 250m
			};
		}

		[Fact]
		public void LedgerRowSeenFromTheCreditedAccountIsPositiveWithTheDebitAsOrigin()
		{
			// Seen from credited account 20, the row is positive. Its origin is debit account 10,
			// named as number and name (1 - Caixa), and its destination stays int.MinValue.
			MMONLancamentoFinanceiroPlanoDeContas linha = Lancamento().ObtemLancamentoFinanceiro(20);

			Assert.Equal(ModalidadeDeLancamentoFinanceiro.AjusteContabil, linha.nrModalidade);
			Assert.Equal(new DateTime(2024, 6, 3), linha.dtInclusaoRegistro);
			Assert.Equal(10, linha.cdContaFinanceiraOrigem);
			Assert.Equal("1 - Caixa", linha.dsNomeContaFinanceiraOrigem);
			Assert.Equal(int.MinValue, linha.cdContaFinanceiraDestino);
			Assert.Equal(250m, linha.vlValorLancamentoComSinal);
		}

		[Fact]
		public void LedgerRowSeenFromTheDebitedAccountIsNegativeWithTheCreditAsDestination()
		{
			MMONLancamentoFinanceiroPlanoDeContas linha = Lancamento().ObtemLancamentoFinanceiro(10);

			Assert.Equal(20, linha.cdContaFinanceiraDestino);
			Assert.Equal("2 - Banco", linha.dsNomeContaFinanceiraDestino);
			Assert.Equal(int.MinValue, linha.cdContaFinanceiraOrigem);
			Assert.Equal(-250m, linha.vlValorLancamentoComSinal);
			// An account on neither side of the entry gets a zero amount.
			Assert.Equal(0m, Lancamento().ObtemLancamentoFinanceiro(99).vlValorLancamentoComSinal);
		}

		[Theory]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, Moeda.Real, 100, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAPagar, Moeda.Real, 100, -100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, Moeda.DolarAmericano, 100, 520)]
		public void PendingCalendarEntryIsSignedByModalityInReais(ModalidadeDeLancamentoFinanceiro modalidade, Moeda moeda, int valor, int esperado)
		{
			MMONLancamentoPendenteCalendario pendente = new MMONLancamentoPendenteCalendario
			{
				nrModalidade = modalidade,
				nrMoeda = moeda,
				vlTaxaCambio = 5.2m,
				vlValorLancamento = valor
			};

			// Receivables are positive and payables negative. A dollar amount is converted with
			// the rate (100 times 5.2 gives 520), while the rate is ignored for reais.
			Assert.Equal((decimal)esperado, pendente.vlValorLancamentoComSinal);
		}

		[Theory]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Despesa, null, 700)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Adiantamento, "300", -200)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Adiantamento, null, -500)]
		public void PreviousBalanceOfAnEmployeeRowTakesTheSignedValueOffTheNewBalance(ModalidadeDeLancamentoFinanceiro modalidade, string devolucao, int esperado)
		{
			MMONLancamentoFinanceiroParaFuncionario linha = new MMONLancamentoFinanceiroParaFuncionario
			{
				nrModalidade = modalidade,
				vlValorLancamento = modalidade == ModalidadeDeLancamentoFinanceiro.Despesa ? 200m : 1000m,
				vlNovoSaldo = 500m
			};
			// decimal cannot be an attribute argument, so the returned amount arrives as text.
			if (devolucao != null)
				linha.vlValorDevolucao = decimal.Parse(devolucao);

			// Previous balance is new balance minus the signed value. An expense of 200 counts as
			// -200, giving 500 + 200 = 700. An advance counts as 1000 less the 300 returned,
			// giving 500 - 700 = -200, or -500 with nothing returned.
			Assert.Equal((decimal)esperado, linha.vlSaldoAnterior);
		}
	}
}
