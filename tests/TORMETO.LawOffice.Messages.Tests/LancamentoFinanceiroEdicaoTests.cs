/*
 * Tests the edit messages for payables, fee advances and occurrences. Their AtualizaAgrupamento
 * copies header fields into each share in Grupo and sets share percentages, and clean-up calls
 * then drop zero shares, clear approvers and clear net values. The tests also cover exception
 * lookup by series, category checks over cost-centre allocations and conversion to version 3.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoFinanceiroEdicaoTests
	{
		[Fact]
		public void PayableEditSpreadsHeaderAndSplitsShares()
		{
			MMONLancamentoEdicaoContaPagarReceber edicao = new MMONLancamentoEdicaoContaPagarReceber { vlValorLancamento = 1000, cdCategoriaLancamento = 4, dtLancamento = new DateTime(2025, 6, 1), nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None, cdAprovador = 9, cdRegraAprovacao = 3, nrVersao = 2 };
			MMONLancamentoEdicaoContaPagarReceber a = new MMONLancamentoEdicaoContaPagarReceber { vlValorLancamento = 250, nrNossoNumeroBoleto = "123", inBoletoEmitido = true, cdAprovador = 9, vlValorLiquido = 240 };
			MMONLancamentoEdicaoContaPagarReceber b = new MMONLancamentoEdicaoContaPagarReceber { vlValorLancamento = 750, nrPorcentagem = 70 };
			MMONLancamentoEdicaoContaPagarReceber zero = new MMONLancamentoEdicaoContaPagarReceber { vlValorLancamento = 0 };
			edicao.Grupo = new[] { a, b, zero };

			edicao.AtualizaAgrupamento();
			edicao.ZerarAprovador();
			edicao.RemoverRateiosZerados();
			edicao.RemoverValoresLiquidos();

			// Share a had no percentage and gets 250 of 1000 = 25, while b keeps its preset 70
			// instead of 75.
			Assert.Equal(25, a.nrPorcentagem);
			Assert.Equal(70, b.nrPorcentagem);
			Assert.Equal(new[] { a, b }, edicao.Grupo);
			Assert.Equal(4, a.cdCategoriaLancamento);
			Assert.Equal(new DateTime(2025, 6, 1), a.dtLancamento);
			Assert.Equal(2, a.nrVersao);
			// With payment form None, the boleto number and issued flag are cleared from the
			// share, while a Boleto edit keeps them.
			Assert.Null(a.nrNossoNumeroBoleto);
			Assert.False(a.inBoletoEmitido);
			// ZerarAprovador sets both the share's approver and the header's approval rule to
			// int.MinValue.
			Assert.Equal(int.MinValue, a.cdAprovador);
			Assert.Equal(int.MinValue, edicao.cdRegraAprovacao);
			Assert.Equal(decimal.MinValue, a.vlValorLiquido);
			Assert.Equal(1000, edicao.vlValorLancamento);
		}

		[Fact]
		public void BoletoPaymentKeepsSlipDataAndExceptionIsFoundBySeries()
		{
			MMONLancamentoEdicaoContaPagarReceber edicao = new MMONLancamentoEdicaoContaPagarReceber { nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.Boleto };
			MMONLancamentoEdicaoContaPagarReceber a = new MMONLancamentoEdicaoContaPagarReceber { nrNossoNumeroBoleto = "123" };
			edicao.Grupo = new[] { a };
			MMONExcecaoLancamentoRecorrente primeira = new MMONExcecaoLancamentoRecorrente { nrSerie = 2 };
			edicao.Excecoes = new[] { new MMONExcecaoLancamentoRecorrente { nrSerie = 1 }, primeira, new MMONExcecaoLancamentoRecorrente { nrSerie = 2 } };

			edicao.AtualizaAgrupamento();

			Assert.Equal("123", a.nrNossoNumeroBoleto);
			// Two exceptions have series 2, and the first of them in array order is returned. An
			// unknown series or a null array gives null.
			Assert.Same(primeira, edicao.ObtemExcecao(2));
			Assert.Null(edicao.ObtemExcecao(5));
			edicao.Excecoes = null;
			Assert.Null(edicao.ObtemExcecao(2));
		}

		[Fact]
		public void AdvanceEditRecomputesEveryShare()
		{
			MMONLancamentoEdicaoAdiantamentoHonorarios edicao = new MMONLancamentoEdicaoAdiantamentoHonorarios { vlValorLancamento = 1200, cdCliente = 8, nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.Boleto };
			MMONLancamentoEdicaoAdiantamentoHonorarios a = new MMONLancamentoEdicaoAdiantamentoHonorarios { vlValorLancamento = 300, nrPorcentagem = 90, nrNossoNumeroBoleto = "1" };
			edicao.Grupo = new[] { a };

			edicao.AtualizaAgrupamento();

			// Unlike the payable edit, the advance edit replaces the preset 90 with 300 of 1200 =
			// 25.
			Assert.Equal(25, a.nrPorcentagem);
			Assert.Equal(8, a.cdCliente);
			Assert.Equal("1", a.nrNossoNumeroBoleto);
		}

		[Fact]
		public void OccurrenceEditBuildsItsExceptionAndSplits()
		{
			MMONLancamentoEdicaoOcorrencia ocorrencia = new MMONLancamentoEdicaoOcorrencia { cdLancamentoFinanceiro = 3, nrSerie = 4, vlValorLancamento = 1000, vlValorLiquido = 900, dtLancamento = new DateTime(2025, 7, 1), cdCategoriaLancamento = 6, cdAprovador = 2 };
			MMONLancamentoEdicaoOcorrencia item = new MMONLancamentoEdicaoOcorrencia { vlValorLancamento = 250, vlValorLiquido = 1 };
			MMONLancamentoEdicaoOcorrencia zerado = new MMONLancamentoEdicaoOcorrencia { vlValorLancamento = 0 };
			ocorrencia.Grupo = new[] { item, zerado };

			ocorrencia.AtualizaAgrupamento();
			ocorrencia.RemoverRateiosZerados();
			ocorrencia.RemoverValoresLiquidos();
			MMONExcecaoLancamentoRecorrente excecao = ocorrencia.ObtemExcecao();

			Assert.Equal(25, item.nrPorcentagem);
			Assert.Equal(new[] { item }, ocorrencia.Grupo);
			Assert.Equal(6, item.cdCategoriaLancamento);
			Assert.Equal(new DateTime(2025, 7, 1), item.dtLancamento);
			Assert.Equal(decimal.MinValue, item.vlValorLiquido);
			Assert.Equal(4, excecao.nrSerie);
			Assert.Equal(3, excecao.cdLancamentoFinanceiro);
			Assert.Equal(1000, excecao.vlSerie);
			// The exception is built from the occurrence header: its series, entry code, value
			// 1000 and net 900, which RemoverValoresLiquidos cleared only on the shares. It is
			// flagged as deleted and unpaid.
			Assert.Equal(900, excecao.vlLiquidoSerie);
			Assert.Equal(new DateTime(2025, 7, 1), excecao.dtSerie);
			Assert.True(excecao.inExcluido);
			Assert.False(excecao.inPagamentoRegistrado);
		}

		/// <summary>
		/// With criteria category 5, when the series -1 allocation is in it,
		/// nrSeriesFiltradosDevemSumir is set and the list holds the series outside it (1).
		/// Otherwise the list holds the series inside it with duplicates kept (1, 2, 2), and the
		/// result is true only if that list is non-empty.
		/// </summary>
		[Theory]
		[InlineData(new[] { -1, 1, 2 }, new[] { 5, 6, 5 }, true, new[] { 1 })]
		[InlineData(new[] { -1, 1, 2, 2 }, new[] { 6, 5, 5, 5 }, false, new[] { 1, 2, 2 })]
		[InlineData(new[] { 1 }, new[] { 6 }, false, new int[0])]
		public void AllocationsInCategoriesMarkTheSeries(int[] series, int[] categorias, bool devemSumir, int[] filtradas)
		{
			MMONLancamentoContaPagarReceber2 conta = new MMONLancamentoContaPagarReceber2();
			conta.AlocacoesCentroCusto = series.Select((s, i) => new MFINLancamentoFinanceiroAlocacao { nrSerie = s, cdCategoriaLancamento = categorias[i] }).ToArray();

			bool possui = conta.VerificaSePossuiAlocacoesNasCategorias(new[] { 5 });

			Assert.Equal(devemSumir || filtradas.Length > 0, possui);
			Assert.Equal(devemSumir, conta.nrSeriesFiltradosDevemSumir);
			Assert.Equal(filtradas, conta.nrSeriesFiltrados);
		}

		[Fact]
		public void CheckingOtherCategoriesDoesNotKeepThePreviousAnswer()
		{
			MMONLancamentoContaPagarReceber2 conta = new MMONLancamentoContaPagarReceber2();
			int[] categorias = { 5, 6, 5, 6 };
			conta.AlocacoesCentroCusto = new[] { -1, 1, 2, 2 }.Select((s, i) => new MFINLancamentoFinanceiroAlocacao { nrSerie = s, cdCategoriaLancamento = categorias[i] }).ToArray();
			Assert.True(conta.VerificaSePossuiAlocacoesNasCategorias(new[] { 5 }));

			// A second call with other categories recomputes the flag instead of keeping true from
			// the first call.
			Assert.False(conta.VerificaSePossuiAlocacoesNasCategorias(new[] { 9 }));
			Assert.False(conta.nrSeriesFiltradosDevemSumir);
		}

		[Fact]
		public void ConversionToVersion3CarriesTheEntry()
		{
			MMONLancamentoContaPagarReceber2 conta = new MMONLancamentoContaPagarReceber2 { cdLancamentoFinanceiro = 11, vlValorLancamento = 55, dsObservacao = "obs", cdCategoriaLancamento = 4, nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar };
			conta.AlocacoesCentroCusto = new[] { new MFINLancamentoFinanceiroAlocacao { nrSerie = 1 } };

			MMONLancamentoContaPagarReceber3 v3 = conta.ConverteParaVersao3();

			Assert.Equal(11, v3.cdLancamentoFinanceiro);
			Assert.Equal(55, v3.vlValorLancamento);
			Assert.Equal("obs", v3.dsObservacao);
			Assert.Equal(4, v3.cdCategoriaLancamento);
			// The allocation array is shared, not copied, and a payable's signed value is
			// negative, -55.
			Assert.Same(conta.AlocacoesCentroCusto, v3.AlocacoesCentroCusto);
			Assert.Equal(-55, v3.vlValorLancamentoComSinal);
		}
	}
}
