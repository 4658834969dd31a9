/*
 * Tests for online billing closings. They cover per-currency and per-kind totals, time-text
 * conversions and conversion of amounts into reais. They also cover adjusted hourly values,
 * notifications on currency, date and selection changes, and packing a performance entry into one
 * delimited line and into XML. Every test runs under pt-BR culture, so currency text uses "R$",
 * dots for thousands and a comma for cents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FAT;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class FechamentoOnlineTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test, so this field sets pt-BR for each test and Dispose
		/// ends it afterwards.
		/// </summary>
		private readonly CulturaTemporaria _cultura = new CulturaTemporaria("pt-BR");

		public void Dispose()
		{
			_cultura.Dispose();
		}

		[Fact]
		public void CurrencyTotalsAddAndSubtract()
		{
			// AtribuirValor adds to the existing total: 100 + 40 = 140. DiminuirValor on a
			// currency with no entry starts from 0 and gives −10.
			MMONFechamentoOnlineMoedasCollection totais = new MMONFechamentoOnlineMoedasCollection();
			totais.AtribuirValor(Moeda.Real, 100m);
			totais.AtribuirValor(Moeda.Real, 40m);
			totais.DiminuirValor(Moeda.DolarAmericano, 10m);

			Assert.Equal(140m, totais[Moeda.Real]);
			Assert.Equal(-10m, totais[Moeda.DolarAmericano]);
			// Reading a currency with no entry returns 0 without creating one, so Exists stays
			// false and Keys still holds just 2.
			Assert.Equal(0m, totais[Moeda.Euro]);
			Assert.False(totais.Exists(Moeda.Euro));
			Assert.Equal(2, totais.Keys().Count);
		}

		[Fact]
		public void CurrencyMergeTakesOnlyMissingCurrenciesAndCloneIsIndependent()
		{
			MMONFechamentoOnlineMoedasCollection totais = new MMONFechamentoOnlineMoedasCollection();
			totais[Moeda.Real] = 100m;
			MMONFechamentoOnlineMoedasCollection outros = new MMONFechamentoOnlineMoedasCollection();
			outros[Moeda.Real] = 999m;
			outros[Moeda.Euro] = 7m;

			// Merge adds only currencies the target lacks: Euro comes in at 7, while Real keeps
			// 100 and ignores the other 999.
			totais.Merge(outros);
			// After Clone, adding 1 to the copy leaves the original at 100, so the two share no
			// totals.
			MMONFechamentoOnlineMoedasCollection copia = totais.Clone();
			copia.AtribuirValor(Moeda.Real, 1m);

			Assert.Equal(100m, totais[Moeda.Real]);
			Assert.Equal(7m, totais[Moeda.Euro]);
			Assert.Equal(101m, copia[Moeda.Real]);
		}

		[Fact]
		public void CurrencyListReadsByPositionAndRejectsIndexPastTheEnd()
		{
			MMONFechamentoOnlineMoedasList lista = new MMONFechamentoOnlineMoedasList();
			lista.AtribuirValor(Moeda.DolarAmericano, 5m);

			Assert.Equal(5m, lista[0]);
			Assert.True(lista.Contains(Moeda.DolarAmericano));
			// The list is read by position, and an index past the end throws
			// IndexOutOfRangeException.
			Assert.Throws<IndexOutOfRangeException>(() => lista[1]);
		}

		[Fact]
		public void ValuesCollectionTotalsPerKindAndPerCurrency()
		{
			// Each kind holds its own per-currency total, and the currency-only indexer sums
			// across kinds: 100 + (40 − 10) = 130.
			MMONFechamentoOnLineValoresCollection valores = new MMONFechamentoOnLineValoresCollection();
			valores.AtribuirValor(TipoDeValorFechamento.HonorariosEDespesa, Moeda.Real, 100m);
			valores.AtribuirValor(TipoDeValorFechamento.Adiantamentos, Moeda.Real, 40m);
			valores.DiminuirValor(TipoDeValorFechamento.Adiantamentos, Moeda.Real, 10m);
			// The clone is independent: the copy reaches 131 while the original stays at 130.
			MMONFechamentoOnLineValoresCollection copia = valores.Clone();
			copia.AtribuirValor(TipoDeValorFechamento.HonorariosEDespesa, Moeda.Real, 1m);

			Assert.Equal(100m, valores[TipoDeValorFechamento.HonorariosEDespesa, Moeda.Real]);
			Assert.Equal(30m, valores[TipoDeValorFechamento.Adiantamentos, Moeda.Real]);
			Assert.Equal(130m, valores[Moeda.Real]);
			Assert.Equal(0m, valores[Moeda.Euro]);
			Assert.Equal(131m, copia[Moeda.Real]);
		}

		/// <summary>
		/// Round trip through BinaryFormatter, so both collections and everything they hold must be
		/// binary-serializable.
		/// </summary>
		static T CopiaSerializada<T>(T origem)
		{
			using (MemoryStream fluxo = new MemoryStream())
			{
				BinaryFormatter formatador = new BinaryFormatter();
				formatador.Serialize(fluxo, origem);
				fluxo.Position = 0;
				return (T)formatador.Deserialize(fluxo);
			}
		}

		[Fact]
		public void TotalsSurviveSerialization()
		{
			MMONFechamentoOnlineMoedasCollection totais = new MMONFechamentoOnlineMoedasCollection();
			totais.AtribuirValor(Moeda.Real, 140m);
			MMONFechamentoOnLineValoresCollection valores = new MMONFechamentoOnLineValoresCollection();
			valores.AtribuirValor(TipoDeValorFechamento.Adiantamentos, Moeda.Euro, 30m);

			MMONFechamentoOnlineMoedasCollection totaisCopia = CopiaSerializada(totais);
			MMONFechamentoOnLineValoresCollection valoresCopia = CopiaSerializada(valores);

			Assert.Equal(140m, totaisCopia[Moeda.Real]);
			Assert.Equal(30m, valoresCopia[TipoDeValorFechamento.Adiantamentos, Moeda.Euro]);
			// After deserialization, the per-currency sum still finds the Euro value stored under
			// its kind.
			Assert.Equal(30m, valoresCopia[Moeda.Euro]);
		}

		/// <summary>
		/// "h:mm" and "hh:mm:ss" are accepted. The fields are not range-checked: 99 h + 99 min + 99
		/// s = 356400 + 5940 + 99 = 362439. A leading space or another separator gives 0 rather
		/// than an exception.
		/// </summary>
		[Theory]
		[InlineData("1:30", 5400)]
		[InlineData("01:30:15", 5415)]
		[InlineData("99:99:99", 362439)]
		[InlineData(" 1:30", 0)]
		[InlineData("1h30", 0)]
		public void StandardTimeToSeconds(string hora, int segundos)
		{
			Assert.Equal(segundos, MMONFechamentoOnLineHelper.ConvStdTimeToSec(hora));
		}

		/// <summary>
		/// Minutes become zero-padded hours and minutes, and hours may pass 99: 6000 min is
		/// "100:00".
		/// </summary>
		[Theory]
		[InlineData(90, "01:30")]
		[InlineData(0, "00:00")]
		[InlineData(6000, "100:00")]
		public void MinutesFormattedAsHoursAndMinutes(int minutos, string texto)
		{
			Assert.Equal(texto, MMONFechamentoOnLineHelper.FormataHorario(minutos));
		}

		[Fact]
		public void RealEntryTextGroupsThousandsAndShowsCents()
		{
			MMONFechamentoOnline fechamento = new MMONFechamentoOnline { nrMoeda = Moeda.Real, vlValor = 1234.56m };

			Assert.Equal("R$1.234,56", fechamento.vlValorText);
		}

		[Fact]
		public void HourlyValueIsAdjustedRateTimesAdjustedMinutes()
		{
			// The text "01:30:59" is read as 90 minutes, with the seconds dropped, and is written
			// back as "01:30". The adjusted value is an hourly rate times hours: 300 × 90 / 60 =
			// 450.
			MMONFechamentoOnlineHonorario honorario = new MMONFechamentoOnlineHonorario();
			honorario.vlBaseAjustado = 300m;
			honorario.dsPlanilhaMinutosAjustado = "01:30:59";

			// The pre-closing gets the minutes as a number, and the closed entry gets "1:30" as
			// text. All three must reach the same 450 and "01:30".
			MMONFechamentoOnlinePreFechamento pre = new MMONFechamentoOnlinePreFechamento();
			pre.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.PorHoraTrabalhada;
			pre.vlBaseAjustado = 300m;
			pre.nrPlanilhaMinutosAjustado = 90;

			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado();
			fechado.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.PorHoraTrabalhada;
			fechado.vlBase = 300m;
			fechado.dsPlanilhaMinutosAjustado = "1:30";

			Assert.Equal(90, honorario.nrPlanilhaMinutosAjustado);
			Assert.Equal("01:30", honorario.dsPlanilhaMinutosAjustado);
			Assert.Equal(450m, honorario.vlValorAjustado);
			Assert.Equal(450m, pre.vlValorAjustado);
			Assert.Equal("01:30", pre.dsPlanilhaMinutosAjustado);
			Assert.Equal(450m, fechado.vlValorAjustado);
			Assert.Equal("01:30", fechado.dsPlanilhaMinutosAjustado);
		}

		[Fact]
		public void ClosedHourlyAdjustedValueTextNeedsNoEarlierRead()
		{
			// dsValorAjustado computes the hourly value itself: 300 × 1.5 = 450 gives "R$450,00"
			// without vlValorAjustado being read first.
			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado { nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.PorHoraTrabalhada, vlBaseAjustado = 300m, nrPlanilhaMinutosAjustado = 90 };

			Assert.Equal("R$450,00", fechado.dsValorAjustado);
		}

		[Fact]
		public void PreClosingKeepsStoredValueWhenNotHourly()
		{
			// A closing that is not hourly returns the stored adjusted value rather than rate ×
			// minutes.
			MMONFechamentoOnlinePreFechamento pre = new MMONFechamentoOnlinePreFechamento();
			pre.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.Despesa;
			pre.vlBaseAjustado = 300m;
			pre.nrPlanilhaMinutosAjustado = 90;
			pre.vlValorAjustado = 123.45m;

			Assert.Equal(123.45m, pre.vlValorAjustado);
		}

		[Fact]
		public void PreClosingNotAdjustedIsWorthItsValue()
		{
			// With no adjusted value set, vlValorAjustado falls back to vlValor (100). The
			// current-rate variant multiplies by 5.2 and gives 520.
			MMONFechamentoOnlinePreFechamento pre = new MMONFechamentoOnlinePreFechamento { nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.Despesa, vlValor = 100m, vlTaxaCambioAtual = 5.2m };

			Assert.Equal(100m, pre.vlValorAjustado);
			Assert.Equal(520m, pre.vlValorAjustadoComCambio);
		}

		[Fact]
		public void ClosedHourlyEntryWithoutRateIsWorthZero()
		{
			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado();
			fechado.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.PorHoraTrabalhada;
			fechado.nrPlanilhaMinutos = 90;

			// With no base rate set, vlBase reads 0, so 90 minutes are worth 0.
			Assert.Equal(0m, fechado.vlBase);
			Assert.Equal(0m, fechado.vlValorAjustado);
		}

		[Theory]
		[InlineData(Moeda.DolarAmericano, 520, 520)]
		[InlineData(Moeda.Real, 100, 100)]
		[InlineData(Moeda.None, 520, 100)]
		public void EntryAmountInReais(Moeda moeda, int comTaxaDada, int comTaxaAtual)
		{
			// The expected values show several rules. Real ignores the rate. A foreign currency
			// uses the rate passed in, or vlTaxaCambioAtual when none is passed. Moeda.None uses a
			// passed rate but not the current one. vlValorComCambio always multiplies, giving 520
			// even for Real.
			MMONFechamentoOnlineEvento evento = new MMONFechamentoOnlineEvento();
			evento.nrMoeda = moeda;
			evento.vlValor = 100m;
			evento.vlTaxaCambioAtual = 5.2m;

			Assert.Equal(comTaxaDada, evento.ObterValorEmReais(5.2m));
			Assert.Equal(comTaxaAtual, evento.ObterValorEmReais());
			Assert.Equal(520m, evento.vlValorComCambio);
		}

		[Fact]
		public void UnsetAmountsAreZeroInReais()
		{
			// With vlValor never set, every conversion returns 0 instead of multiplying an unset
			// amount.
			MMONFechamentoOnlineEvento evento = new MMONFechamentoOnlineEvento();
			evento.nrMoeda = Moeda.DolarAmericano;
			evento.vlTaxaCambioAtual = 5m;
			MMONFechamentoOnlineEventoRateio rateio = new MMONFechamentoOnlineEventoRateio();
			rateio.nrMoeda = Moeda.DolarAmericano;

			Assert.Equal(0m, evento.ObterValorEmReais(5m));
			Assert.Equal(0m, evento.ObterValorEmReais());
			Assert.Equal(0m, evento.vlValorComCambio);
			Assert.Equal(0m, rateio.ObterValorEmReais(5m));
		}

		[Theory]
		[InlineData(Moeda.DolarAmericano, 525)]
		[InlineData(Moeda.None, 100)]
		public void SplitEntryInReais(Moeda moeda, int esperado)
		{
			// For a split entry, a foreign currency uses the rate (100 × 5.25 = 525). Moeda.None
			// ignores it, unlike the plain entry above, which applies a passed rate to None.
			MMONFechamentoOnlineEventoRateio rateio = new MMONFechamentoOnlineEventoRateio();
			rateio.nrMoeda = moeda;
			rateio.vlValor = 100m;

			Assert.Equal(esperado, rateio.ObterValorEmReais(5.25m));
		}

		[Theory]
		[InlineData(Moeda.Real, 5.2, 100)]
		[InlineData(Moeda.DolarAmericano, 5.2, 520)]
		[InlineData(Moeda.DolarAmericano, null, 100)]
		public void ExpenseAmountInReais(Moeda moeda, double? taxa, int esperado)
		{
			// Real stays 100, and dollars at 5.2 give 520. A foreign expense with no rate set
			// keeps its 100. dsValorEmReais is the translated Real symbol followed by the amount
			// formatted as "#,##0.00".
			MMONFechamentoDespesaOnlineEvento despesa = new MMONFechamentoDespesaOnlineEvento();
			despesa.nrMoeda = moeda;
			despesa.vlValor = 100m;
			if (taxa.HasValue)
			{
				despesa.vlTaxaCambio = (decimal)taxa.Value;
			}

			Assert.Equal(esperado, despesa.vlValorComCambio);
			Assert.Equal(BindListObject.Translate(typeof(MoedaSigla), "Real") + ((decimal)esperado).ToString("#,##0.00"), despesa.dsValorEmReais);
		}

		[Theory]
		[InlineData(Moeda.Real, 100, 200)]
		[InlineData(Moeda.DolarAmericano, 500, 1000)]
		public void DiscountLimitsInReais(Moeda moeda, int minimo, int maximo)
		{
			// Real limits are unchanged, and dollar limits are multiplied by 5: 100→500 and
			// 200→1000. The online discount uses nrMoedaBancoDeHoras and vlTaxaCambioAtual, while
			// the other uses nrMoeda and vlTaxaCambio.
			MMONFechamentoOnlineDesconto online = new MMONFechamentoOnlineDesconto();
			online.nrMoedaBancoDeHoras = moeda;
			online.vlValorMinimo = 100m;
			online.vlValorMaximo = 200m;
			online.vlTaxaCambioAtual = 5m;
			MMONFechamentoDesconto desconto = new MMONFechamentoDesconto();
			desconto.nrMoeda = moeda;
			desconto.vlValorMinimo = 100m;
			desconto.vlValorMaximo = 200m;
			desconto.vlTaxaCambio = 5m;

			Assert.Equal(minimo, online.vlValorMinimoReais);
			Assert.Equal(maximo, online.vlValorMaximoReais);
			Assert.Equal(minimo, desconto.vlValorMinimoReais);
			Assert.Equal(maximo, desconto.vlValorMaximoReais);
		}

		[Fact]
		public void ForeignDiscountWithoutLimitsKeepsThemUnset()
		{
			MMONFechamentoDesconto desconto = new MMONFechamentoDesconto { nrMoeda = Moeda.DolarAmericano, vlTaxaCambio = 5m };
			MMONFechamentoOnlineDesconto online = new MMONFechamentoOnlineDesconto { nrMoedaBancoDeHoras = Moeda.DolarAmericano, vlTaxaCambioAtual = 5m };

			// Limits never set come back as decimal.MinValue, not multiplied by the rate.
			Assert.Equal(decimal.MinValue, desconto.vlValorMinimoReais);
			Assert.Equal(decimal.MinValue, desconto.vlValorMaximoReais);
			Assert.Equal(decimal.MinValue, online.vlValorMinimoReais);
			Assert.Equal(decimal.MinValue, online.vlValorMaximoReais);
		}

		[Fact]
		public void ContractSummaryInBillingCurrency()
		{
			// Without a rate, the billing-currency value is vlBruto. After a rate of 5.2 is set,
			// it is 100 × 5.2 = 520.
			MFATFaturamentoResumoContrato resumo = new MFATFaturamentoResumoContrato();
			resumo.vlBruto = 100m;
			Assert.Equal(100m, resumo.vlEmMoedaDeFaturamento);
			resumo.TaxaCambioRelativaAoFaturamento = 5.2m;
			Assert.Equal(520m, resumo.vlEmMoedaDeFaturamento);
		}

		[Fact]
		public void ClosedEntryNotifiesCurrencyAndDateChanges()
		{
			// In version 2, the three assignments give two notifications, each carrying Euro. With
			// no adjusted rate set, vlTaxaCambioAjustado reads 1.
			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado();
			fechado.nrVersao = 2;
			fechado.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.Despesa;
			List<Moeda> avisos = new List<Moeda>();
			fechado.DataOuMoedaAlterada += (sender, moeda) => avisos.Add(moeda);

			fechado.nrMoedaDespesa = Moeda.Euro;
			fechado.nrMoedaDespesa = Moeda.Euro;
			fechado.dtInicioValorAjustado = new DateTime(2024, 3, 1);

			Assert.Equal(new[] { Moeda.Euro, Moeda.Euro }, avisos.ToArray());
			Assert.Equal(1m, fechado.vlTaxaCambioAjustado);
		}

		[Fact]
		public void Version1ClosedEntryNotifiesOnlyWhenMovingToForeignCurrency()
		{
			// In version 1, only a move to a foreign currency notifies. Switching back to Real
			// raises nothing.
			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado();
			fechado.nrVersao = 1;
			fechado.vlValorAjustadoEdicaoDespesa = 100m;
			List<Moeda> avisos = new List<Moeda>();
			fechado.DataOuMoedaAlterada += (sender, moeda) => avisos.Add(moeda);

			fechado.nrMoedaDespesa = Moeda.DolarAmericano;
			fechado.vlTaxaCambioAjustadoEdicao = 5.5m;
			// In dollars, the entered 100 becomes 100 × 5.5 = 550. Back in Real it is worth the
			// plain 100 again.
			Assert.Equal(550m, fechado.vlValorAjustado);
			fechado.nrMoedaDespesa = Moeda.Real;

			Assert.Equal(new[] { Moeda.DolarAmericano }, avisos.ToArray());
			Assert.Equal(Moeda.Real, fechado.nrMoedaDespesa);
			Assert.Equal(100m, fechado.vlValorAjustado);
		}

		[Fact]
		public void LaterVersionForeignExpenseKeepsTheEnteredAmount()
		{
			MMONFechamentoOnlineEventoFechado fechado = new MMONFechamentoOnlineEventoFechado();
			fechado.nrVersao = 2;
			fechado.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.Despesa;
			fechado.nrMoedaDespesa = Moeda.DolarAmericano;
			fechado.vlTaxaCambioAjustado = 5.2m;

			// In version 2, a foreign expense keeps the entered amount as its adjusted value and
			// does not multiply it by the 5.2 rate.
			fechado.vlValorAjustadoEdicaoDespesa = 100m;

			Assert.Equal(100m, fechado.vlValorAjustadoEdicaoDespesa);
			Assert.Equal(100m, fechado.vlValorAjustado);
		}

		[Fact]
		public void SelectingAnEntryRaisesMensagemSelecionada()
		{
			MMONFechamentoOnlineEvento evento = new MMONFechamentoOnlineEvento();
			MMONFechamentoOnlineEventoBase recebida = null;
			evento.MensagemSelecionada += (sender, mensagem) => recebida = mensagem;

			// Selecting the entry raises MensagemSelecionada with the entry itself as the message,
			// and the flag stays set.
			evento.Selecionado = true;

			Assert.Same(evento, recebida);
			Assert.True(evento.Selecionado);
		}

		[Theory]
		[InlineData(true, true, true)]
		[InlineData(true, false, false)]
		public void GroupIsSelectedOnlyWhenEveryMemberIs(bool primeiro, bool segundo, bool esperado)
		{
			MMONFechamentoOnlineAdiantamentoHonorario a = new MMONFechamentoOnlineAdiantamentoHonorario();
			MMONFechamentoOnlineAdiantamentoHonorario b = new MMONFechamentoOnlineAdiantamentoHonorario();
			a.Selecionado = primeiro;
			b.Selecionado = segundo;
			// A group with cdAgrupamento 7 reports GrupoSelecionado as true only when every member
			// in Grupo is selected. An entry outside a group reports its own Selecionado.
			MMONFechamentoOnlineAdiantamentoHonorario grupo = new MMONFechamentoOnlineAdiantamentoHonorario();
			grupo.cdAgrupamento = 7;
			grupo.Grupo = new[] { a, b };
			MMONFechamentoDespesaOnlineAdiantamentoDespesa da = new MMONFechamentoDespesaOnlineAdiantamentoDespesa();
			MMONFechamentoDespesaOnlineAdiantamentoDespesa db = new MMONFechamentoDespesaOnlineAdiantamentoDespesa();
			da.Selecionado = primeiro;
			db.Selecionado = segundo;
			MMONFechamentoDespesaOnlineAdiantamentoDespesa grupoDespesa = new MMONFechamentoDespesaOnlineAdiantamentoDespesa();
			grupoDespesa.cdAgrupamento = 7;
			grupoDespesa.Grupo = new[] { da, db };

			Assert.Equal(esperado, grupo.GrupoSelecionado);
			Assert.Equal(esperado, grupoDespesa.GrupoSelecionado);
			Assert.Equal(primeiro, a.GrupoSelecionado);
		}

		[Fact]
		public void PerformanceEntryPacksIntoOneLineAndBack()
		{
			MMONFechamentoOnlineEventoPerformance origem = new MMONFechamentoOnlineEventoPerformance();
			origem.cdFechamentoOnLine = 11;
			origem.cdCliente = 22;
			origem.vlValor = 1234.56m;
			origem.dtInicioValor = new DateTime(2024, 3, 7, 10, 15, 30);
			origem.nrMoeda = Moeda.Euro;
			origem.nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.PorHoraTrabalhada;
			origem.dsTitulo = "Ação; revisão";
			origem.dsNomeFuncionario = "José";
			origem.vlBase = 300m;
			origem.nrPlanilhaMinutosAjustado = 90;
			origem.Selecionado = true;

			// The entry packs into one ';'-separated line of 42 fields. Text fields are written as
			// Base64 of UTF-8, so the ';' inside the title does not split the line.
			string linha = origem.PerformanceContent;
			MMONFechamentoOnlineEventoPerformance copia = new MMONFechamentoOnlineEventoPerformance();
			copia.PerformanceContent = linha;

			Assert.Equal(42, linha.Split(';').Length);
			Assert.Contains(";" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Ação; revisão")) + ";", linha);
			Assert.Equal(11, copia.cdFechamentoOnLine);
			Assert.Equal(22, copia.cdCliente);
			Assert.Equal(1234.56m, copia.vlValor);
			Assert.Equal(new DateTime(2024, 3, 7, 10, 15, 30), copia.dtInicioValor);
			Assert.Equal(Moeda.Euro, copia.nrMoeda);
			Assert.Equal("Ação; revisão", copia.dsTitulo);
			Assert.Equal("José", copia.dsNomeFuncionario);
			// Fields never set read back as their unset markers: null for text and int.MinValue
			// for integers.
			Assert.Null(copia.nrInterno);
			Assert.Equal(int.MinValue, copia.cdProcesso);
			Assert.Equal(90, copia.nrPlanilhaMinutosAjustado);
			// The adjusted value is recomputed from the unpacked fields: 300 × 90 / 60 = 450.
			// Repacking the copy gives the same line.
			Assert.Equal(450m, copia.vlValorAjustado);
			Assert.True(copia.Selecionado);
			Assert.Equal(linha, copia.PerformanceContent);
		}

		[Fact]
		public void PerformanceEntryWritesOnlyThePackedLineToXml()
		{
			MMONFechamentoOnlineEventoPerformance performance = new MMONFechamentoOnlineEventoPerformance();
			performance.cdCliente = 22;
			MMONFechamentoOnlineHonorario honorario = new MMONFechamentoOnlineHonorario();
			honorario.cdCliente = 22;

			StringWriter xml = new StringWriter();
			new XmlSerializer(typeof(MMONFechamentoOnlineEventoPerformance)).Serialize(xml, performance);

			// For the performance entry, the Specified flags are false even when values are set,
			// so XmlSerializer writes only the packed <PC> element. The honorario reports
			// cdCliente as set.
			Assert.False(performance.cdClienteSpecified);
			Assert.False(performance.vlTaxaCambioAtualSpecified);
			Assert.True(honorario.cdClienteSpecified);
			Assert.Contains("<PC>", xml.ToString());
			Assert.DoesNotContain("<cdCliente>", xml.ToString());
		}

		[Fact]
		public void PerformanceEntryReadsBackItsOwnXmlValues()
		{
			MMONFechamentoOnlineEventoPerformance origem = new MMONFechamentoOnlineEventoPerformance { cdCliente = 22, vlValor = 1234.56m };
			StringWriter texto = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(texto))
			{
				// WriteXml writes inside a wrapper element that the caller opens and closes, and
				// ReadXml reads that same wrapped form back.
				writer.WriteStartElement("MFEP");
				origem.WriteXml(writer);
				writer.WriteEndElement();
			}

			MMONFechamentoOnlineEventoPerformance copia = new MMONFechamentoOnlineEventoPerformance();
			copia.ReadXml(XmlReader.Create(new StringReader(texto.ToString())));

			Assert.Equal(22, copia.cdCliente);
			Assert.Equal(1234.56m, copia.vlValor);
		}
	}
}
