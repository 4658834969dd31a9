/*
 * Checks the billing-rule messages. GetRegraDeCobrancaBase flattens each complete rule type into
 * an MFINRegraCobrancaBase header. The base, info and rule classes build display texts for period,
 * unit, value, recurrence and type from nrTipo and their own fields. The comparers at the end sort
 * tier and table rows by sequence, and checks that depend on number separators run in an
 * invariant-culture scope.
 */
using System;
using System.Globalization;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RegraCobrancaTests
	{
		[Fact]
		public void GetRegraDeCobrancaBaseCopiesTheHeaderOfAFixedValueRule()
		{
			// The rule type is never assigned here; the fixed-value class supplies ValorFixo to
			// the copy.
			MFINRegraCobrancaValorFixoCompleto regra = new MFINRegraCobrancaValorFixoCompleto();
			regra.cdRegraCobranca = 7;
			regra.cdContrato = 3;
			regra.cdProcesso = 9;
			regra.nrStatus = eFINStatusRegraCobranca.Ativa;
			regra.dtInicioRegra = new DateTime(2024, 5, 10);
			regra.dsDescricao = "Fixo";
			regra.vlLimite = 500m;
			regra.nrMoedaLimite = Moeda.Real;

			MFINRegraCobrancaBase copia = regra.GetRegraDeCobrancaBase();

			Assert.Equal(7, copia.cdRegraCobranca);
			Assert.Equal(3, copia.cdContrato);
			Assert.Equal(9, copia.cdProcesso);
			Assert.Equal(TipoDeRegraDeCobranca.ValorFixo, copia.nrTipo);
			Assert.Equal(eFINStatusRegraCobranca.Ativa, copia.nrStatus);
			Assert.Equal("Fixo", copia.dsDescricao);
			Assert.Equal(500m, copia.vlLimite);
			Assert.Equal(Moeda.Real, copia.nrMoedaLimite);
			// For a fixed-value rule the period text is just the start date; this check runs
			// without a culture scope.
			Assert.Equal("10/05/2024", copia.dtCobrancaOuPeriodoText);
		}

		/// <summary>
		/// Each row pairs a complete rule with the type its copy should report. The quitação and
		/// despesa rules carry the type given to them, and the generic complete rule with no type
		/// is expected as NumeroDeProcesso.
		/// </summary>
		public static TheoryData<IFINMRegraCobrancaRel, TipoDeRegraDeCobranca> Completos()
		{
			return new TheoryData<IFINMRegraCobrancaRel, TipoDeRegraDeCobranca>
			{
				{ new MFINRegraCobrancaEventoCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.CobrancaPorEvento },
				{ new MFINRegraCobrancaQtdeProcessoCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.NumeroDeProcesso },
				{ new MFINRegraCobrancaHoraTrabalhadaCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.PorHoraTrabalhada },
				{ new MFINRegraCobrancaValorApuradoCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.FracaoDeCausaGanha },
				{ new MFINRegraCobrancaValorFixoMensalCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.ValorFixoMensal },
				{ new MFINRegraCobrancaQuitacaoCompleto { cdRegraCobranca = 4, cdContrato = 2, nrTipo = TipoDeRegraDeCobranca.QuitacaoBancoDeHoras }, TipoDeRegraDeCobranca.QuitacaoBancoDeHoras },
				{ new MFINRegraCobrancaCategoriaDespesaCompleto { cdRegraCobranca = 4, cdContrato = 2, nrTipo = TipoDeRegraDeCobranca.DespesaReembolso }, TipoDeRegraDeCobranca.DespesaReembolso },
				{ new MFINRegraCobrancaCompleto { cdRegraCobranca = 4, cdContrato = 2 }, TipoDeRegraDeCobranca.NumeroDeProcesso },
			};
		}

		[Theory]
		[MemberData(nameof(Completos))]
		public void GetRegraDeCobrancaBaseKeepsKeysAndTypeOfEachCompleteRule(IFINMRegraCobrancaRel regra, TipoDeRegraDeCobranca tipo)
		{
			MFINRegraCobrancaBase copia = regra.GetRegraDeCobrancaBase();

			Assert.Equal(4, copia.cdRegraCobranca);
			Assert.Equal(2, copia.cdContrato);
			// The process id is never set on these rules, and the copy keeps the unset
			// int.MinValue.
			Assert.Equal(int.MinValue, copia.cdProcesso);
			Assert.Equal(tipo, copia.nrTipo);
		}

		[Fact]
		public void GetRegraDeCobrancaBaseIsNullForAnIntervalRow()
		{
			// An interval row of the process-count rule returns null instead of a copy.
			Assert.Null(new MFINRegraCobrancaQtdeProcessoBase { cdRegraCobranca = 4 }.GetRegraDeCobrancaBase());
		}

		/// <summary>
		/// ValorFixo shows only the start date, and a rule with no end gives "De … em diante". With
		/// an end, start day 1 plus 30 days gives day 31 of the same month, hence "De 01/03/2024 a
		/// 31/03/2024".
		/// </summary>
		[Theory]
		[InlineData(TipoDeRegraDeCobranca.ValorFixo, 0, "01/03/2024")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixoMensal, 0, "De 01/03/2024 em diante")]
		[InlineData(TipoDeRegraDeCobranca.PorHoraTrabalhada, 30, "De 01/03/2024 a 31/03/2024")]
		public void PeriodTextOfFinRuleDependsOnTypeAndEnd(TipoDeRegraDeCobranca tipo, int diaFinal, string esperado)
		{
			MFINRegraCobrancaBase regra = new MFINRegraCobrancaBase { nrTipo = tipo, dtInicioRegra = new DateTime(2024, 3, 1) };
			// Only a positive day count sets dtFinalRegra, so 0 leaves the end unset.
			if (diaFinal > 0)
				regra.dtFinalRegra = regra.dtInicioRegra.AddDays(diaFinal);

			Assert.Equal(esperado, regra.dtCobrancaOuPeriodoText);
		}

		[Fact]
		public void UnitOfFinRuleIsPercentOnlyForShareOfWonCase()
		{
			// Unlike MRegraDeCobrancaBase further down, a fixed-value info rule gives null rather
			// than an empty string.
			Assert.Equal("%", new MFINRegraCobrancaBase { nrTipo = TipoDeRegraDeCobranca.FracaoDeCausaGanha }.UnidadeText);
			Assert.Null(new MFINRegraCobrancaBase { nrTipo = TipoDeRegraDeCobranca.ValorFixo }.UnidadeText);
		}

		/// <summary>
		/// Values arrive as strings because C# attribute arguments cannot be decimal, and they are
		/// parsed invariantly so "1234.5" reads the same on any machine. The amount gets two
		/// decimals and grouping, the share gets a trailing "%", and a missing value gives "Sem
		/// valor".
		/// </summary>
		[Theory]
		[InlineData(TipoDeRegraDeCobranca.ValorFixoMensal, "1234.5", "1,234.50")]
		[InlineData(TipoDeRegraDeCobranca.FracaoDeCausaGanha, "12.5", "12.50%")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixoMensal, null, "Sem valor")]
		public void InfoValuesFollowTheRuleType(TipoDeRegraDeCobranca tipo, string valor, string esperado)
		{
			MFINRegraCobrancaInfo info = new MFINRegraCobrancaInfo { nrTipo = tipo };
			if (valor != null)
				info.vlValorRegra = decimal.Parse(valor, CultureInfo.InvariantCulture);

			using (new CulturaTemporaria(CultureInfo.InvariantCulture)) { Assert.Equal(esperado, info.dsValores); }
		}

		/// <summary>
		/// Recurrence shows for a monthly fixed-value rule with a recurrence set; a one-time
		/// ValorFixo or a None recurrence gives "Não usa".
		/// </summary>
		[Theory]
		[InlineData(TipoDeRegraDeCobranca.ValorFixoMensal, eFINTipoRegraRecorrente.Mensal, "Recorrência: Mensal")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixo, eFINTipoRegraRecorrente.Mensal, "Não usa")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixoMensal, eFINTipoRegraRecorrente.None, "Não usa")]
		public void InfoRecurrenceIsShownExceptForOneTimeRules(TipoDeRegraDeCobranca tipo, eFINTipoRegraRecorrente recorrencia, string esperado)
		{
			Assert.Equal(esperado, new MFINRegraCobrancaInfo { nrTipo = tipo, nrTipoRegraRecorrencia = recorrencia }.dsRecorrencia);
		}

		/// <summary>
		/// For NumeroDeProcesso, title billing replaces the progressive/regressive suffix, and
		/// "(Rateio)" follows it. ValorFixo gets no suffix even with rateio on.
		/// </summary>
		[Theory]
		[InlineData(TipoDeRegraDeCobranca.NumeroDeProcesso, true, true, false, "Número de Processos(Tabela progressiva/regressiva)(Rateio)")]
		[InlineData(TipoDeRegraDeCobranca.NumeroDeProcesso, true, true, true, "Número de Processos(Cobrança por títulos)(Rateio)")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixo, true, false, false, "Valor Fixo")]
		public void RuleTypeTextAddsItsSuffixes(TipoDeRegraDeCobranca tipo, bool rateio, bool progressiva, bool titulos, string esperado)
		{
			MRegraDeCobrancaBase regra = new MRegraDeCobrancaBase
			{
				nrTipo = tipo,
				inRatearValorEntreProcessos = rateio,
				inUtilizaRegraRegressivaProgressiva = progressiva,
				inUtilizaCobrancaPorTitulo = titulos
			};

			Assert.Equal(esperado, regra.nrTipoText);
		}

		[Fact]
		public void ValueTextIsBlankForHourlyOrUnsetRules()
		{
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				Assert.Equal("1,500.00", new MRegraDeCobrancaBase { nrTipo = TipoDeRegraDeCobranca.ValorFixo, vlValorOuPercentual = 1500m }.vlValorOuPercentualText);
				// An hourly rule hides its amount, and an unset amount also gives an empty text.
				Assert.Equal("", new MRegraDeCobrancaBase { nrTipo = TipoDeRegraDeCobranca.PorHoraTrabalhada, vlValorOuPercentual = 1500m }.vlValorOuPercentualText);
				Assert.Equal("", new MRegraDeCobrancaBase { nrTipo = TipoDeRegraDeCobranca.ValorFixo }.vlValorOuPercentualText);
			}
		}

		[Theory]
		[InlineData(TipoDeRegraDeCobranca.PorHoraTrabalhada, false, "Tabela A")]
		[InlineData(TipoDeRegraDeCobranca.PorHoraTrabalhada, true, "Preço padrão da categoria do funcionário")]
		[InlineData(TipoDeRegraDeCobranca.ValorFixo, false, "")]
		public void ValueOrPriceTableTextFallsBackToThePriceTable(TipoDeRegraDeCobranca tipo, bool padraoCategoria, string esperado)
		{
			// dsTabelaPreco reads back through the rule logic. The hourly rule returns the table
			// name or the category-default text, and ValorFixo returns "" even though "Tabela A"
			// was assigned.
			MRegraDeCobranca regra = new MRegraDeCobranca { dsTabelaPreco = "Tabela A", nrTipo = tipo, inUsaValorPadraoCategoriaFuncionario = padraoCategoria };

			Assert.Equal(esperado, regra.vlValorOuPercentualOuTabelaPrecoText);
			Assert.Equal(esperado, regra.dsTabelaPreco);
		}

		[Fact]
		public void ValueOrPriceTableTextShowsAnAmountWhenSet()
		{
			MRegraDeCobranca regra = new MRegraDeCobranca { dsTabelaPreco = "Tabela A", nrTipo = TipoDeRegraDeCobranca.PorHoraTrabalhada, vlValorOuPercentual = 80m };

			// A set amount takes precedence over the price table and is shown with two decimals.
			using (new CulturaTemporaria(CultureInfo.InvariantCulture)) { Assert.Equal("80.00", regra.vlValorOuPercentualOuTabelaPrecoText); }
		}

		/// <summary>
		/// ValorFixo shows the full billing date, NumeroDeProcesso shows the start month onwards,
		/// and FracaoDeCausaGanha shows the billing month only.
		/// </summary>
		[Theory]
		[InlineData(TipoDeRegraDeCobranca.ValorFixo, "15/03/2024")]
		[InlineData(TipoDeRegraDeCobranca.NumeroDeProcesso, "De 01/2024 em diante")]
		[InlineData(TipoDeRegraDeCobranca.FracaoDeCausaGanha, "03/2024")]
		public void PeriodTextOfRuleDependsOnType(TipoDeRegraDeCobranca tipo, string esperado)
		{
			MRegraDeCobrancaBase regra = new MRegraDeCobrancaBase { nrTipo = tipo, dtCobranca = new DateTime(2024, 3, 15), dtInicioRegra = new DateTime(2024, 1, 1) };

			Assert.Equal(esperado, regra.dtCobrancaOuPeriodoText);
		}

		[Fact]
		public void UnitOfRuleIsPercentOrCurrency()
		{
			Assert.Equal("%", new MRegraDeCobrancaBase { nrTipo = TipoDeRegraDeCobranca.FracaoDeCausaGanha }.UnidadeText);
			// Currency rules name their currency, and a rule with no type gives "".
			Assert.Equal("Dolar Americano", new MRegraDeCobrancaBase { nrTipo = TipoDeRegraDeCobranca.ValorFixo, nrMoeda = Moeda.DolarAmericano }.UnidadeText);
			Assert.Equal("", new MRegraDeCobrancaBase().UnidadeText);
		}

		[Fact]
		public void ComparersSortTiersAndBandsBySequence()
		{
			MRegraDeCobrancaPorNumeroDeProcesso[] faixas =
			{
				new MRegraDeCobrancaPorNumeroDeProcesso { nrSequencia = 3 },
				new MRegraDeCobrancaPorNumeroDeProcesso { nrSequencia = 1 },
				new MRegraDeCobrancaPorNumeroDeProcesso { nrSequencia = 2 }
			};
			MRegraDeCobrancaTabelaRegressivaProgressiva[] tabela =
			{
				new MRegraDeCobrancaTabelaRegressivaProgressiva { nrSequencia = 2 },
				new MRegraDeCobrancaTabelaRegressivaProgressiva { nrSequencia = 1 }
			};

			// Each comparer orders by nrSequencia ascending, so 3, 1, 2 becomes 1, 2, 3.
			Array.Sort(faixas, new SortRegraDeCobrancaPorNumeroDeProcessoBy_nrSequencia());
			Array.Sort(tabela, new SortRegraTabelaRegProgAscBy_nrSequencia());

			Assert.Equal(new[] { 1, 2, 3 }, Array.ConvertAll(faixas, f => f.nrSequencia));
			Assert.Equal(new[] { 1, 2 }, Array.ConvertAll(tabela, f => f.nrSequencia));
		}
	}
}
