/*
 * Tests the grouping of flat billing-summary rows, where each row holds one closing, one financial
 * entry and at most one withheld tax. Each test passes an array of rows to
 * AgruparParcelasPorLancamentoEImposto and checks the array it returns. It also checks the
 * Parcelas and Impostos arrays, which the call fills on the same row objects it was given, since
 * the result holds those objects and not copies. A last theory checks the text for the closing
 * type.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RelatorioResumoFaturamentoTests
	{
		/// <summary>
		/// Builds a row with one instalment and one withheld tax, so a closing whose entries carry
		/// two taxes needs one call per entry and tax pair.
		/// </summary>
		static MRptResumoFaturamentoFinanceiro Linha(int fechamento, int lancamento, DateTime vencimento, int imposto, string nomeImposto, decimal vlImposto)
		{
			return new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = fechamento, cdLancamentoFinanceiro = lancamento, dtVencimento = vencimento, cdImpostoRetidoNaFonte = imposto, dsNomeImposto = nomeImposto, vlValorImposto = vlImposto };
		}

		[Fact]
		public void ClosingsAreGroupedWithNumberedInstalmentsAndTaxesAfterATaxSummary()
		{
			MRptResumoFaturamentoFinanceiro c1 = Linha(1, 10, new DateTime(2024, 3, 10), 1, "ISS", 5);
			MRptResumoFaturamentoFinanceiro c2 = new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = 2, cdLancamentoFinanceiro = 20, inPago = true, vlParcela = 100, vlParcelaPago = 40, cdImpostoRetidoNaFonte = 3, dsNomeImposto = "COFINS", vlValorImposto = 3 };
			MRptResumoFaturamentoFinanceiro c3 = new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = 3, cdLancamentoFinanceiro = 30, vlParcela = 50, vlParcelaPago = 50 };
			// The rows are deliberately interleaved. Closing 1 has entries 10 and 11, each with
			// two taxes, and entry 11 has the earlier due date even though it comes later in the
			// input.
			MRptResumoFaturamentoFinanceiro[] linhas =
			{
				c1,
				Linha(1, 11, new DateTime(2024, 2, 10), 1, "ISS", 5),
				c2,
				Linha(1, 10, new DateTime(2024, 3, 10), 2, "IRRF", 15),
				Linha(1, 11, new DateTime(2024, 2, 10), 2, "IRRF", 15),
				c3,
			};

			MRptResumoFaturamentoFinanceiro[] resultado = MRptResumoFaturamentoFinanceiro.AgruparParcelasPorLancamentoEImposto(linhas);

			// The test expects a summary row with closing code -1 first, then one row per closing
			// in ascending order. The summary's Impostos list each distinct tax name from all
			// closings in name order, not in order of appearance.
			Assert.Equal(new[] { -1, 1, 2, 3 }, resultado.Select(r => r.cdFechamentoCliente).ToArray());
			Assert.Equal(new[] { "COFINS", "IRRF", "ISS" }, resultado[0].Impostos.Select(i => i.dsDescricao).ToArray());
			Assert.Same(c1, resultado[1]);
			// Instalments are ordered by due date, so entry 11 comes before 10, and they are
			// numbered from 1 in that order.
			Assert.Equal(new[] { 11, 10 }, c1.Parcelas.Select(p => p.cdLancamentoFinanceiro).ToArray());
			Assert.Equal(new[] { 1, 2 }, c1.Parcelas.Select(p => p.nroParcela).ToArray());
			// Each tax appears once per closing even though it is repeated on both entries' rows:
			// 5 for code 1 and 15 for code 2.
			Assert.Equal(new[] { 5m, 15m }, c1.Impostos.Select(i => i.vlImpostoRetido).ToArray());
			// c2 has a single entry, yet its Parcelas still holds one numbered item, and that item
			// carries the paid amount 40.
			Assert.Equal(1, c2.Parcelas.Single().nroParcela);
			Assert.Equal(40m, c2.Parcelas[0].vlParcelaPago);
			Assert.Equal("COFINS", c2.Impostos.Single().dsDescricao);
			// A closing without any tax code gets neither array, and its own paid amount is
			// expected to read 0 although 50 was set.
			Assert.Null(c3.Parcelas);
			Assert.Null(c3.Impostos);
			Assert.Equal(0m, c3.vlParcelaPago);
		}

		[Fact]
		public void OneInstalmentWithSeveralTaxesIsShownWhole()
		{
			MRptResumoFaturamentoFinanceiro c1 = Linha(1, 10, DateTime.MinValue, 1, "ISS", 5);
			// Both rows share closing 1 and entry 10, so they form a single instalment.
			MRptResumoFaturamentoFinanceiro[] resultado = MRptResumoFaturamentoFinanceiro.AgruparParcelasPorLancamentoEImposto(new[] { c1, Linha(1, 10, DateTime.MinValue, 2, "IRRF", 15) });

			// The result is the summary row plus c1. c1 keeps nroParcela 0 and a null Parcelas,
			// while both of its taxes are still collected.
			Assert.Equal(2, resultado.Length);
			Assert.Equal(0, c1.nroParcela);
			Assert.Null(c1.Parcelas);
			Assert.Equal(2, c1.Impostos.Length);
			// Empty input gives an empty result, with no summary row.
			Assert.Empty(MRptResumoFaturamentoFinanceiro.AgruparParcelasPorLancamentoEImposto(new MRptResumoFaturamentoFinanceiro[0]));
		}

		[Fact]
		public void InstalmentsWithoutDueDateSortByPaymentDate()
		{
			// c1 has no due date, so its payment date is the sort key. c2's due date is a month
			// earlier, so entry 11 sorts first.
			MRptResumoFaturamentoFinanceiro c1 = new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = 1, cdLancamentoFinanceiro = 10, dtPagamento = new DateTime(2024, 5, 1) };
			// A row without an entry code adds no instalment, which leaves exactly two.
			MRptResumoFaturamentoFinanceiro semLancamento = new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = 1 };
			MRptResumoFaturamentoFinanceiro c2 = new MRptResumoFaturamentoFinanceiro { cdFechamentoCliente = 1, cdLancamentoFinanceiro = 11, dtVencimento = new DateTime(2024, 4, 1) };

			MRptResumoFaturamentoFinanceiro.AgruparParcelasPorLancamentoEImposto(new[] { c1, semLancamento, c2 });

			Assert.Equal(new[] { 11, 10 }, c1.Parcelas.Select(p => p.cdLancamentoFinanceiro).ToArray());
			// When no row has a tax code, Impostos is an empty array rather than null.
			Assert.Empty(c1.Impostos);
		}

		[Theory]
		[InlineData(TipoDeFechamento.HonorariosDeCliente, "Honorários")]
		[InlineData(TipoDeFechamento.DespesasDeCliente, "Despesas")]
		[InlineData(TipoDeFechamento.None, "Despesas")]
		public void ClosingTypeText(TipoDeFechamento tipo, string esperado)
		{
			// None gets the same "Despesas" text as DespesasDeCliente.
			Assert.Equal(esperado, new MRptResumoFaturamentoFinanceiro { nrTipoDeFechamento = tipo }.nrTipoDeFechamentoText);
		}
	}
}
