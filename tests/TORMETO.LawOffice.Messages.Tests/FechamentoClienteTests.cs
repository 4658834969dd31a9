/*
 * Checks the client closing message: totals, currency conversions, the amount the client pays and
 * the per-currency texts, under two versions of the calculation. Also covered are withheld-tax
 * grouping, instalment tax, discounts, note splitting and cloning. Version 1 works from the fixed
 * real and dollar fields, while version 2 aggregates the Valores array by currency and value kind.
 * As with the billing tests, each instance holds a pt-BR culture until Dispose, so money texts use
 * a period for thousands and a comma for decimals.
 */
using System;
using System.Linq;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class FechamentoClienteTests : IDisposable
	{
		private readonly CulturaTemporaria _cultura = new CulturaTemporaria("pt-BR");

		public void Dispose()
		{
			_cultura.Dispose();
		}

		/// <summary>
		/// Currency prefixes come from translating the enum name through MoedaSigla, so the
		/// expectations follow that translation and not literals.
		/// </summary>
		private static string Sigla(Moeda moeda)
		{
			return BindListObject.Translate(typeof(MoedaSigla), moeda.ToString());
		}

		private static MMONFechamentoClienteValores Valor(Moeda moeda, TipoDeValorFechamento tipo, decimal valor, decimal taxa)
		{
			MMONFechamentoClienteValores v = new MMONFechamentoClienteValores();
			v.nrMoeda = moeda;
			v.nrTipoDeValorFechamento = tipo;
			v.vlFechamento = valor;
			v.vlTaxaCambio = taxa;
			return v;
		}

		[Fact]
		public void Version1ClosingTotalsRealAndDollarAtTheirRates()
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.nrVersao = 1;
			f.nrTipoDeFechamento = TipoDeFechamento.HonorariosDeCliente;
			f.vlFechamentoReal = 1000m;
			f.vlFechamentoDolar = 100m;
			f.vlTaxaCambioFechamento = 5m;
			f.vlFechamentoDolarAjustado = 100m;
			f.vlTaxaCambioFaturamento = 5.2m;
			f.vlAdiantamento = 100m;
			f.vlGrossUp = 0.9m;
			f.vlImposto = 50m;

			// At the closing rate the total is 1000 + 100 × 5 = 1500. At the billing rate it is
			// 1000 + 100 × 5.2 = 1520.
			Assert.Equal(1500m, f.vlFechamentoTotalEmReais);
			Assert.Equal(1000m, f.vlValorSoma);
			Assert.Equal(100m, f.vlAdiantamentosSoma);
			Assert.Equal(1520m, f.vlValorConvertidoComTaxaDeCambioFaturamento);
			// (1520 - 100) / 0.9 = 1577.78, less 50 of tax.
			Assert.Equal(1527.78m, f.vlPagarPeloCliente);
			Assert.Equal("R$1.527,78", f.dsPagarPeloCliente);
			Assert.Equal("R$100,00", f.dsAdiantamentoPorMoeda);
			// The real line is missing while vlFechamentoRealAjustado is unset. Once it is set,
			// the real line comes first.
			Assert.Equal("US$100,00", f.dsValoresPorMoeda);
			f.vlFechamentoRealAjustado = 1000m;
			Assert.Equal("R$1.000,00" + Environment.NewLine + "US$100,00", f.dsValoresPorMoeda);
		}

		[Fact]
		public void Version2ClosingSumsValoresPerCurrencyAndKind()
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.nrVersao = 2;
			f.vlFechamentoReal = 1000m;
			f.vlFechamentoRealAjustado = 1000m;
			f.vlAdiantamento = 50m;
			f.Valores = new[]
			{
				Valor(Moeda.DolarAmericano, TipoDeValorFechamento.HonorariosEDespesa, 100m, 5m),
				Valor(Moeda.DolarAmericano, TipoDeValorFechamento.HonorariosEDespesa, 20m, 5.5m),
				Valor(Moeda.Euro, TipoDeValorFechamento.HonorariosEDespesa, 10m, 6m),
				Valor(Moeda.DolarAmericano, TipoDeValorFechamento.Adiantamentos, 30m, 5m),
				Valor(Moeda.Euro, TipoDeValorFechamento.HonorariosEDespesa, -5m, 6m),
			};
			f.nrMoedaFaturamento = Moeda.DolarAmericano;
			f.vlFaturadoLiquido = 300m;

			// Only positive values count, so the −5 euro row is skipped: 1000 + 100 + 20 + 10 =
			// 1130. The advances add up to 50 + 30 = 80.
			Assert.Equal(1130m, f.vlValorSoma);
			Assert.Equal(80m, f.vlAdiantamentosSoma);
			// Each value uses its own rate: 1000 + 100 × 5 + 20 × 5.5 + 10 × 6 = 1670. The
			// advances come to 50 + 30 × 5 = 200.
			Assert.Equal(1670m, f.vlFechamentoTotalEmReais);
			Assert.Equal(1670m, f.vlValorConvertidoComTaxaDeCambioFaturamento);
			Assert.Equal(200m, f.vlAdiantamentosConvertidoComTaxaDeCambioFaturamento);
			// In version 2 the amount to pay is the net billed amount, shown with the billing
			// currency's prefix.
			Assert.Equal(300m, f.vlPagarPeloCliente);
			Assert.Equal(Sigla(Moeda.DolarAmericano) + "300,00", f.dsPagarPeloCliente);

			MMONValorMoedaFechamentoPorCliente[] valores = f.TodosValoresPorMoeda;
			// Real comes first. The other currencies are summed per currency: 100 + 20 = 120 for
			// dollars, and 10 for euros because the negative row is left out.
			Assert.Equal(Moeda.Real, valores[0].nrMoeda);
			Assert.Equal(1000m, valores[0].vlValor);
			Assert.Equal(120m, valores.Single(v => v.nrMoeda == Moeda.DolarAmericano).vlValor);
			Assert.Equal(10m, valores.Single(v => v.nrMoeda == Moeda.Euro).vlValor);
			MMONValorMoedaFechamentoPorCliente[] adiantamentos = f.TodosAdiantamentosPorMoeda;
			Assert.Equal(2, adiantamentos.Length);
			Assert.Equal(50m, adiantamentos[0].vlValor);
			Assert.Equal(30m, adiantamentos[1].vlValor);

			string[] linhas = f.dsValoresPorMoeda.Split('\n');
			Assert.Equal(Sigla(Moeda.Real) + "1.000,00", linhas[0]);
			Assert.Contains(Sigla(Moeda.DolarAmericano) + "120,00", linhas);
			Assert.Contains(Sigla(Moeda.Euro) + "10,00", linhas);
			Assert.Equal(Sigla(Moeda.Real) + "50,00" + Environment.NewLine + Sigla(Moeda.DolarAmericano) + "30,00", f.dsAdiantamentoPorMoeda);
			// Only the first positive rate of each currency is shown.
			Assert.Contains(Sigla(Moeda.DolarAmericano) + ">R$5,0000" + Environment.NewLine, f.dsTaxaDeCambioPorMoeda);
			Assert.DoesNotContain("5,5000", f.dsTaxaDeCambioPorMoeda);
		}

		[Fact]
		public void Version2ClosingWithoutAdjustmentTotalsFromTheRealAmount()
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.nrVersao = 2;
			f.vlFechamentoReal = 500m;
			f.Valores = new[] { Valor(Moeda.DolarAmericano, TipoDeValorFechamento.HonorariosEDespesa, 100m, 5m) };

			// With no adjusted real amount, the total starts from vlFechamentoReal: 500 + 100 × 5
			// = 1000.
			Assert.Equal(1000m, f.vlFechamentoTotalEmReais);
		}

		[Fact]
		public void Version2ClosingWithNothingPositiveShowsZeroInReais()
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.nrVersao = 2;
			f.vlFechamentoRealAjustado = 0m;
			f.vlAdiantamento = 0m;

			// With nothing positive, both texts fall back to "R$ 0,00", which has a space unlike
			// the prefixed amounts, and the rate text is empty.
			Assert.Equal("R$ 0,00", f.dsValoresPorMoeda);
			Assert.Equal("R$ 0,00", f.dsAdiantamentoPorMoeda);
			Assert.Equal("", f.dsTaxaDeCambioPorMoeda);
		}

		/// <summary>
		/// The real adjusted amount is used for ordering when it is positive, and the dollar
		/// adjusted amount otherwise.
		/// </summary>
		[Theory]
		[InlineData(800, 50, 800)]
		[InlineData(0, 50, 50)]
		public void OrderingValueIsRealWhenPositiveElseDollar(int real, int dolar, int esperado)
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.vlFechamentoRealAjustado = real;
			f.vlFechamentoDolarAjustado = dolar;

			Assert.Equal(esperado, f.vlValorOrdenacao);
		}

		[Fact]
		public void BilledTextsAndDocumentNumbers()
		{
			MMONFechamentoCliente f = new MMONFechamentoCliente();
			f.nrMoedaFaturamento = Moeda.Euro;
			f.vlFaturadoBruto = 1234.5m;
			f.vlFaturadoLiquido = 1000m;
			f.vlImposto = 12m;
			f.CNPJCPFAjustado = "12345678901";
			f.CNPJEscritorioAjustado = "12345678000190";

			// The gross amount always takes the real prefix, even when the billing currency is
			// euro. Net and tax use the billing currency.
			Assert.Equal(Sigla(Moeda.Real) + "1.234,50", f.dsValorBruto);
			Assert.Equal(Sigla(Moeda.Euro) + "1.000,00", f.dsValorLiquido);
			Assert.Equal(Sigla(Moeda.Euro) + "12,00", f.dsValorImposto);
			Assert.Equal("123.456.789-01", f.CNPJCPFAjustadoFormatado);
			Assert.Equal("CNPJ", f.TipoDeRegistroEscritorio);
		}

		[Fact]
		public void WithheldTaxesGroupTotalFirstThenOneRowPerTax()
		{
			MMONFechamentoClienteCalculoAcumuladoImposto2[] linhas =
			{
				Imposto(1, 1000m, 1, 15m),
				Imposto(1, 1000m, 2, 10m),
				Imposto(2, 500m, 1, 7.5m),
			};

			// The first group is the overall total, marked with int.MinValue. Each tax group adds,
			// for every closing that has that tax, the closing's net plus all of its taxes.
			// Closing 1 gives 1000 + 15 + 10 = 1025 and closing 2 gives 500 + 7.5 = 507.5. The tax
			// present in both closings therefore totals 1532.5, and the tax present only in
			// closing 1 totals 1025.
			MMONFechamentoClienteGrupoImpostoAcumulado[] grupos = MMONFechamentoClienteGrupoImpostoAcumulado.AgrupaPorImposto(linhas);

			Assert.Equal(3, grupos.Length);
			Assert.Equal(int.MinValue, grupos[0].cdImpostoRetidoNaFonte);
			Assert.Equal(1532.5m, grupos[0].vlFaturadoAcumulado);
			Assert.Equal(32.5m, grupos[0].vlImpostoAcumulado);
			MMONFechamentoClienteGrupoImpostoAcumulado ir = grupos.Single(g => g.cdImpostoRetidoNaFonte == 1);
			Assert.Equal(1532.5m, ir.vlFaturadoAcumulado);
			Assert.Equal(22.5m, ir.vlImpostoAcumulado);
			MMONFechamentoClienteGrupoImpostoAcumulado pis = grupos.Single(g => g.cdImpostoRetidoNaFonte == 2);
			Assert.Equal(1025m, pis.vlFaturadoAcumulado);
			Assert.Equal(10m, pis.vlImpostoAcumulado);
		}

		private static MMONFechamentoClienteCalculoAcumuladoImposto2 Imposto(int fechamento, decimal liquido, int imposto, decimal valor)
		{
			MMONFechamentoClienteCalculoAcumuladoImposto2 i = new MMONFechamentoClienteCalculoAcumuladoImposto2();
			i.cdFechamentoCliente = fechamento;
			i.vlFaturadoLiquido = liquido;
			i.cdImpostoRetidoNaFonte = imposto;
			i.vlImpostoCalculado = valor;
			return i;
		}

		[Fact]
		public void TaxComputedFromRateOnNetPlusTax()
		{
			MMONFechamentoClienteCalculoAcumuladoImposto c = new MMONFechamentoClienteCalculoAcumuladoImposto();
			c.vlAliquota = 1.5m;
			c.vlFaturadoLiquido = 1000m;
			c.vlImposto = 0m;
			c.vlImpostoCalculado = 15m;

			// 15 is also 1.5% of 1000, and the net without tax adds it back: 1000 + 15 = 1015.
			Assert.Equal(15m, c.vlImpostoCalculadoIndividual);
			Assert.Equal(1015m, c.vlValorLiquidoSemImpostoCalculado);
		}

		/// <summary>
		/// Version 1 computes 1000 × 5.1234 / 0.85 × 1.5% = 90.4129, which rounds to 90.41. Version
		/// 2 returns the stored 12.
		/// </summary>
		[Theory]
		[InlineData(1, 90.41)]
		[InlineData(2, 12)]
		public void InstalmentTaxIsComputedOnlyForVersion1WithoutStoredTax(int versao, double esperado)
		{
			MMONFechamentoParcelaImpostoRetidos p = new MMONFechamentoParcelaImpostoRetidos();
			p.nrVersao = versao;
			p.vlFechamentoDolarAjustado = 1000m;
			p.vlTaxaCambioFaturamento = 5.1234m;
			p.vlGrossUp = 0.85m;
			p.vlAliquota = 1.5m;
			if (versao != 1)
			{
				p.vlImpostoCalculado = 12m;
			}

			Assert.Equal((decimal)esperado, p.vlValorImposto);
		}

		/// <summary>
		/// A positive discount is an amount and a negative one is a percentage. The expectations
		/// match 1100 / 1.1 × 10% = 100 for reais and 1040 / 5.2 × 10% = 20 for dollars.
		/// </summary>
		[Theory]
		[InlineData(Moeda.Real, 1100, 1, -10, 100)]
		[InlineData(Moeda.Real, 1100, 1, 50, 50)]
		[InlineData(Moeda.DolarAmericano, 1040, 5.2, -10, 20)]
		public void DiscountIsAmountWhenPositiveAndPercentageWhenNegative(Moeda moeda, double bruto, double taxa, double desconto, double esperado)
		{
			MMONFechamentoClienteFaturamento f = new MMONFechamentoClienteFaturamento();
			f.nrMoeda = moeda;
			f.vlFaturadoBruto = (decimal)bruto;
			f.vlTaxaFaturado = (decimal)taxa;
			f.vlDesconto = (decimal)desconto;

			Assert.Equal((decimal)esperado, f.vlDescontoCalculado(1.1m));
			Assert.Equal(Sigla(moeda) + ((decimal)esperado).ToString("#,##0.00"), f.dsValorDescontoCalculado(1.1m));
		}

		[Fact]
		public void UnsetDiscountIsZero()
		{
			MMONFechamentoClienteFaturamento f = new MMONFechamentoClienteFaturamento();
			f.vlFaturadoBruto = 1000m;

			// An unset discount gives 0 even with decimal.MinValue as the argument.
			Assert.Equal(0m, f.vlDescontoCalculado(decimal.MinValue));
		}

		/// <summary>
		/// "||" yields a title only when it splits the text into exactly two parts. A single part
		/// is all text, three parts stay whole as text, and null gives null for both.
		/// </summary>
		[Theory]
		[InlineData("Título||Texto da nota", "Título", "Texto da nota")]
		[InlineData("Só texto", null, "Só texto")]
		[InlineData("a||b||c", null, "a||b||c")]
		[InlineData(null, null, null)]
		public void NotesSplitIntoTitleAndText(string comentarios, string titulo, string texto)
		{
			MMONFechamentoClienteFaturamento f = new MMONFechamentoClienteFaturamento();
			f.dsComentarios = comentarios;

			Assert.Equal(titulo, f.dsTituloObservacao);
			Assert.Equal(texto, f.dsTextoObservacao);
		}

		[Fact]
		public void CloneCopiesTheBillingEntry()
		{
			MMONFechamentoClienteFaturamento f = new MMONFechamentoClienteFaturamento();
			f.vlDesconto = 50m;
			f.dsComentarios = "a||b";

			// The clone is a separate object, so changing its discount leaves the source at 50.
			MMONFechamentoClienteFaturamento copia = (MMONFechamentoClienteFaturamento)f.Clone();
			copia.vlDesconto = 10m;

			Assert.NotSame(f, copia);
			Assert.Equal("a||b", copia.dsComentarios);
			Assert.Equal(50m, f.vlDesconto);
		}
	}
}
