/*
 * Checks the calculation messages: the compounded correction factor and single-date lookup over an
 * index table, the texts that describe interest, fine and fees, and the shallow clone of
 * calculation parameters. Text tests run under the invariant culture so numbers show with a dot.
 */
using System;
using System.Globalization;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Calculos;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class CalculoTests
	{
		/// <summary>
		/// Every index is placed on the first day of its month.
		/// </summary>
		private static MCalcMonetarioTabelaIndiceDados Indice(int ano, int mes, decimal valor)
		{
			MCalcMonetarioTabelaIndiceDados indice = new MCalcMonetarioTabelaIndiceDados();
			indice.dtCorrecao = new DateTime(ano, mes, 1);
			indice.vlCorrecao = valor;
			return indice;
		}

		private static MTabelaCalculo Tabela()
		{
			MTabelaCalculo tabela = new MTabelaCalculo();
			// Out of order and with months outside the range, which must be left out.
			tabela.Indices = new MCalcMonetarioTabelaIndiceDados[] {
				Indice(2024, 5, 0.5m), Indice(2024, 2, 10m), Indice(2024, 3, 1.0m), Indice(2024, 6, 10m), Indice(2024, 4, 2.0m)
			};
			return tabela;
		}

		[Fact]
		public void FatorCompoundsTheIndicesOfTheMonthsBeforeTheEndMonth()
		{
			// Only March, April and May count: 1.01 × 1.02 × 1.005 = 1.035351, which gives 3.5351
			// percent. February falls before the start, and June is the end month, so it is left
			// out.
			decimal fator = Tabela().FatorPercentualEntreDatas(new DateTime(2024, 3, 1), new DateTime(2024, 6, 1));

			Assert.Equal(3.5351m, fator);
		}

		[Fact]
		public void FatorCountsOnlyMonthAndYearOfTheLimits()
		{
			// Only March and April count: 1.01 × 1.02 = 1.0302, or 3.02 percent. The days 15 and
			// 10 make no difference.
			Assert.Equal(3.02m, Tabela().FatorPercentualEntreDatas(new DateTime(2024, 3, 15), new DateTime(2024, 5, 10)));
		}

		[Theory]
		[InlineData(2024, 6, 1, 2024, 3, 1)]
		[InlineData(2024, 3, 1, 2024, 3, 1)]
		[InlineData(1, 1, 1, 2024, 6, 1)]
		public void FatorIsZeroForAnEmptyReversedOrUnsetRange(int a1, int m1, int d1, int a2, int m2, int d2)
		{
			// An end date before or equal to the start, or a start of DateTime.MinValue, is
			// expected to give 0. A table with no indices also gives 0.
			Assert.Equal(0m, Tabela().FatorPercentualEntreDatas(new DateTime(a1, m1, d1), new DateTime(a2, m2, d2)));
			Assert.Equal(0m, new MTabelaCalculo().FatorPercentualEntreDatas(new DateTime(2024, 3, 1), new DateTime(2024, 6, 1)));
		}

		[Fact]
		public void ValorDaDataReadsTheIndexOfThatExactDate()
		{
			MTabelaCalculo tabela = Tabela();

			// Lookup uses the exact date: 1 April finds 2.0, and 2 April finds nothing and gives
			// 0.
			Assert.Equal(2.0m, tabela.ValorDaData(new DateTime(2024, 4, 1)));
			Assert.Equal(0m, tabela.ValorDaData(new DateTime(2024, 4, 2)));
			Assert.Equal(0m, new MTabelaCalculo().ValorDaData(new DateTime(2024, 4, 1)));
		}

		[Fact]
		public void JurosTextDescribesBothKindsOnTwoLines()
		{
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				MJurosCalculo juros = new MJurosCalculo();
				juros.JurosCompensatorios = new MItemJuros() { Taxa = 1m };
				juros.JurosMoratorios = new MItemJuros() { Taxa = 12m, Periodo = PeriodoTaxaJuros.Anual, Capitalizacao = TipoCapitalizacaoJuros.Composta };

				// The compensatory part, with its defaults, is expected to read as simple and
				// monthly. The two lines join with \r\n, a null part is left out, and no parts at
				// all gives an empty string.
				Assert.Equal("Juros compensatórios simples de 1.00% ao mês\r\nJuros moratórios composto de 12.00% ao ano", juros.ToString());

				juros.JurosCompensatorios = null;
				Assert.Equal("Juros moratórios composto de 12.00% ao ano", juros.ToString());
				Assert.Equal("", new MJurosCalculo().ToString());
			}
		}

		[Theory]
		[InlineData(PeriodoTaxaJuros.Mensal, "ao mês")]
		[InlineData(PeriodoTaxaJuros.Anual, "ao ano")]
		[InlineData(PeriodoTaxaJuros.Diario, "ao dia")]
		[InlineData((PeriodoTaxaJuros)99, "ao mês")]
		public void PeriodoTextNamesThePeriod(PeriodoTaxaJuros periodo, string texto)
		{
			// A period value outside the named ones, such as 99, is expected to read as monthly.
			Assert.Equal(texto, new MItemJuros() { Periodo = periodo }.PeriodoText);
		}

		[Fact]
		public void MultaEHonorariosTextShowsFineOnlyWhenSetAndFeeAsPercentOrAmount()
		{
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				// The fine and a percentage fee both show with two decimals. With no fine set, the
				// fine line is dropped, and a fee that is not a percentage shows as currency in
				// the current culture.
				MMultaEHonorarios multa = new MMultaEHonorarios() { ValorMulta = 2m, ValorHonorario = 10m };
				Assert.Equal("Acréscimo de 2.00% referente a multa.\r\nHonorários advocatícios de 10.00%", multa.ToString());

				MMultaEHonorarios semMulta = new MMultaEHonorarios() { ValorHonorario = 1500m, isHonorarioEhPercentual = false };
				Assert.Equal("Honorários advocatícios de " + 1500m.ToString("C"), semMulta.ToString());
			}
		}

		[Fact]
		public void ParametrosCloneIsAShallowCopy()
		{
			MTabelaCalculoParametros parametros = new MTabelaCalculoParametros();
			parametros.cdTabela = 7;
			parametros.DataJurosMoratorios = new DateTime(2024, 1, 10);
			parametros.Juros = new MJurosCalculo();

			// Clone gives a new object whose own fields change independently, while its Juros is
			// the same reference as the original's.
			MTabelaCalculoParametros copia = (MTabelaCalculoParametros)parametros.Clone();
			copia.cdTabela = 8;

			Assert.NotSame(parametros, copia);
			Assert.Equal(7, parametros.cdTabela);
			Assert.Equal(new DateTime(2024, 1, 10), copia.DataJurosMoratorios);
			Assert.Same(parametros.Juros, copia.Juros);
		}
	}
}
