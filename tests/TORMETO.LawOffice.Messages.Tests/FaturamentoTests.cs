/*
 * Exercises billing message logic. Advance details are parsed from XML into advances that are
 * converted to the foreign currency and capped, along with their summary totals. Also covered are
 * invoice previews round-tripped through UTF-16 XML, month-based uniqueness keys, effective
 * invoice status, kind and payment labels, competence and revision-percentage texts, and the
 * comparison of invoice entries. xUnit builds a new instance for each test and disposes it
 * afterwards, so each test runs under its own pt-BR culture, and every formatted date and number
 * is checked with comma decimals.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FAT;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class FaturamentoTests : IDisposable
	{
		/// <summary>
		/// Created with the instance and released in Dispose, so the culture change is scoped to a
		/// single test.
		/// </summary>
		private readonly CulturaTemporaria _cultura = new CulturaTemporaria("pt-BR");

		public void Dispose()
		{
			_cultura.Dispose();
		}

		/// <summary>
		/// Advance 1 appears twice. The repeat, with a launch of 5, is expected to be dropped, and
		/// the first entry's amounts are kept. Advance 1 has a balance of 1050 at rate 5.25.
		/// Advance 2 has a balance of 500 at rate 5. Both launch 1000.
		/// </summary>
		private const string XmlAdiantamentos =
			"<Adiantamentos>" +
			"<Adiantamento><cdAdiantamento>1</cdAdiantamento><vlSaldo>1050</vlSaldo><vlCotacao>5.25</vlCotacao><vlLancamento>1000</vlLancamento></Adiantamento>" +
			"<Adiantamento><cdAdiantamento>2</cdAdiantamento><vlSaldo>500</vlSaldo><vlCotacao>5</vlCotacao><vlLancamento>1000</vlLancamento></Adiantamento>" +
			"<Adiantamento><cdAdiantamento>1</cdAdiantamento><vlSaldo>1050</vlSaldo><vlCotacao>5.25</vlCotacao><vlLancamento>5</vlLancamento></Adiantamento>" +
			"</Adiantamentos>";

		[Fact]
		public void AdvancesFromXmlAreConvertedCappedAndDeduplicated()
		{
			MFATExecutaGeracaoNotasPreview preview = new MFATExecutaGeracaoNotasPreview();
			preview.xmlAdiantamentoDetalhes = XmlAdiantamentos;

			preview.ProcessXmlAdiantamentoDetalhes();

			// Duplicates are removed by cdAdiantamento, and the first occurrence keeps its place.
			Assert.Equal(new[] { 1, 2 }, preview.Adiantamentos.Select(a => a.cdAdiantamento).ToArray());
			MFATExecutaGeracaoNotasAdiantamentos primeiro = preview.Adiantamentos[0];
			Assert.Equal(1000m, primeiro.vlLancamento);
			// 1000 / 5.25 = 190.476, which rounds to 190.48. The balance in the currency is 1050 /
			// 5.25 = 200, and 200 − 190.48 leaves 9.52.
			Assert.Equal(190.48m, primeiro.vlLancamentoNaMoeda);
			Assert.Equal(9.52m, primeiro.vlSaldoFinalNaMoeda);
			// 190.48 at 5.25 is 1000.02, within 0.05 of the original 1000.
			Assert.Equal(1000m, primeiro.vlLancamentoCalculado);
			MFATExecutaGeracaoNotasAdiantamentos segundo = preview.Adiantamentos[1];
			// 1000 / 5 = 200 is kept as the original, but the amount is capped at the balance of
			// 500 / 5 = 100. Converting back gives 100 × 5 = 500.
			Assert.Equal(100m, segundo.vlLancamentoNaMoeda);
			Assert.Equal(200m, segundo.vlLancamentoNaMoedaOriginal);
			Assert.Equal(500m, segundo.vlLancamentoCalculado);
			// The applicable total uses the uncapped amounts, 190.48 + 200 = 390.48. The amount to
			// discount uses the capped ones, 190.48 + 100 = 290.48. The difference is 100, and
			// vlAdiantamento follows the amount to discount.
			Assert.Equal(390.48m, preview.vlTotalAdiantamentosAplicaveis);
			Assert.Equal(290.48m, preview.vlTotalAdiantamentosADescontar);
			Assert.Equal(100m, preview.vlDiferencaAplicavelDescontar);
			Assert.Equal(290.48m, preview.vlAdiantamento);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		public void NoAdvanceXmlClearsAdvances(string xml)
		{
			MFATExecutaGeracaoNotasPreview preview = new MFATExecutaGeracaoNotasPreview();
			// An existing list is set first to show that processing clears it.
			preview.Adiantamentos = new[] { new MFATExecutaGeracaoNotasAdiantamentos() };
			preview.xmlAdiantamentoDetalhes = xml;

			preview.ProcessXmlAdiantamentoDetalhes();

			// Null or empty XML leaves no advances and zero totals.
			Assert.Null(preview.Adiantamentos);
			Assert.Equal(0m, preview.vlTotalAdiantamentosADescontar);
			Assert.Equal(0m, preview.vlAdiantamento);
		}

		[Fact]
		public void AdvanceKeepsFirstAmountsAndCapsAtBalance()
		{
			MFATExecutaGeracaoNotasAdiantamentos a = new MFATExecutaGeracaoNotasAdiantamentos();
			a.vlSaldo = 1050m;
			a.vlCotacao = 5.25m;
			// The second assignment to vlLancamento does not change the original, which keeps the
			// first value, 525.03.
			a.vlLancamento = 525.03m;
			a.vlLancamento = 10m;
			a.vlLancamentoNaMoeda = 250m;

			Assert.Equal(525.03m, a.vlLancamentoOriginal);
			// 250 is capped at 1050 / 5.25 = 200, while the original keeps 250.
			Assert.Equal(200m, a.vlLancamentoNaMoeda);
			Assert.Equal(250m, a.vlLancamentoNaMoedaOriginal);
			a.vlLancamentoNaMoeda = 90m;
			// 90 × 5.25 = 472.50 is nowhere near 525.03, so the computed value stands instead of
			// snapping to the first launch amount.
			Assert.Equal(472.50m, a.vlLancamentoCalculado);
		}

		[Fact]
		public void InvoiceParametersWritePreviewsAsUtf16Xml()
		{
			MFATExecutaGeracaoNotasPreview preview = new MFATExecutaGeracaoNotasPreview();
			preview.cdCliente = 42;
			preview.xmlAdiantamentoDetalhes = XmlAdiantamentos;
			preview.ProcessXmlAdiantamentoDetalhes();
			MFATExecutaGeracaoNotasParameters parametros = new MFATExecutaGeracaoNotasParameters();

			// No XML exists until previews are assigned.
			Assert.Null(parametros.XmlNotasPreiew);
			parametros.ParametrosDasNotas = new[] { preview };
			string xml = parametros.XmlNotasPreiew;
			// Deserializing the produced XML proves that the client and the converted advance
			// amounts survive the round trip.
			MFATExecutaGeracaoNotasPreview[] lidas = MessageHelper.XMLDesserialize<MFATExecutaGeracaoNotasPreview[]>(xml);

			Assert.Contains("utf-16", xml);
			Assert.Equal(42, lidas[0].cdCliente);
			Assert.Equal(2, lidas[0].Adiantamentos.Length);
			Assert.Equal(190.48m, lidas[0].Adiantamentos[0].vlLancamentoNaMoeda);
		}

		[Fact]
		public void UniquenessKeysUseTheMonthOfTheDate()
		{
			// Each key is built from the first day of the month, so the day and the time of day do
			// not matter. A process of int.MinValue is written as its literal digits after the
			// hyphen, which gives the double hyphen.
			MMONFechamentoOnlineDataClienteProcesso porCliente = new MMONFechamentoOnlineDataClienteProcesso();
			porCliente.dtInicioValor = new DateTime(2014, 3, 17, 15, 30, 0);
			porCliente.cdCliente = 5;
			porCliente.cdProcesso = 9;
			MMONFechamentoOnlineDataFechamentoBase porBase = new MMONFechamentoOnlineDataFechamentoBase();
			porBase.dtInicioValor = new DateTime(2014, 3, 17);
			porBase.cdFechamentoBase = 7;
			MMONFechamentoOnlineValorFixoMensal mensal = new MMONFechamentoOnlineValorFixoMensal { dtInicioValor = new DateTime(2014, 3, 3), cdCliente = 5, cdProcesso = 9 };
			// DateTime.ToString uses the current culture, which is why these keys depend on the
			// fixture's pt-BR culture.
			string mes = new DateTime(2014, 3, 1).ToString();

			Assert.Equal(mes + "-5-9", porCliente.dsVerificacaoUnicidadeEventoDataClienteProcesso);
			Assert.Equal(porCliente.dsVerificacaoUnicidadeEventoDataClienteProcesso, MMONFechamentoOnlineDataClienteProcesso.ObtemCombinacao(new DateTime(2014, 3, 3, 8, 0, 0), 5, 9));
			Assert.Equal(mes + "-5--2147483648", MMONFechamentoOnlineDataClienteProcesso.ObtemCombinacao(new DateTime(2014, 3, 3), 5, int.MinValue));
			Assert.Equal(mes + "-7", porBase.dsVerificacaoUnicidadeEventoDataFechamentoBase);
			Assert.Equal(mes + "-5-9", mensal.dsVerificacaoUnicidadeEventoDataClienteProcesso);
		}

		/// <summary>
		/// With a net amount of 1000, a balance equal to or above the net keeps Emitida. A balance
		/// of 400 becomes PagaParcialmente and a zero balance becomes Quitada. Cancelada stays as
		/// it is.
		/// </summary>
		[Theory]
		[InlineData(eFATFaturamentoNotaSituacao.Emitida, 1000, eFATFaturamentoNotaSituacao.Emitida)]
		[InlineData(eFATFaturamentoNotaSituacao.Emitida, 400, eFATFaturamentoNotaSituacao.PagaParcialmente)]
		[InlineData(eFATFaturamentoNotaSituacao.PagaParcialmente, 0, eFATFaturamentoNotaSituacao.Quitada)]
		[InlineData(eFATFaturamentoNotaSituacao.Emitida, 1500, eFATFaturamentoNotaSituacao.Emitida)]
		[InlineData(eFATFaturamentoNotaSituacao.Cancelada, 0, eFATFaturamentoNotaSituacao.Cancelada)]
		public void EffectiveInvoiceStatusFollowsTheBalance(eFATFaturamentoNotaSituacao situacao, int saldo, eFATFaturamentoNotaSituacao esperada)
		{
			MFATFaturamentoNotaPesquisa nota = new MFATFaturamentoNotaPesquisa();
			nota.nrSituacao = situacao;
			nota.vlLiquidoEmReal = 1000m;
			nota.vlSaldo = saldo;

			Assert.Equal(esperada, nota.nrSituacaoEfetiva);
		}

		/// <summary>
		/// Fees give "NH", expenses give "ND" and both give "". Payment code 3 gives "Cartão de
		/// Crédito", 5 gives "Boleto", and an unknown 99 gives the text "None".
		/// </summary>
		[Theory]
		[InlineData(eFATFechamentoAplicabilidade.Honorarios, 3, "NH", "Cartão de Crédito")]
		[InlineData(eFATFechamentoAplicabilidade.Despesas, 5, "ND", "Boleto")]
		[InlineData(eFATFechamentoAplicabilidade.Ambos, 99, "", "None")]
		public void InvoiceKindAndPaymentTexts(eFATFechamentoAplicabilidade aplicabilidade, int forma, string tipo, string formaTexto)
		{
			MFATFaturamentoNotaPesquisa nota = new MFATFaturamentoNotaPesquisa();
			nota.nrAplicabilidade = aplicabilidade;
			nota.cdFormaPagamento = forma;

			Assert.Equal(tipo, nota.dsTipoNota);
			Assert.Equal(formaTexto, nota.dsFormaPagamento);
		}

		[Fact]
		public void ServiceInvoiceDateReadsAndWritesDayMonthYear()
		{
			MFATFaturamentoNotaPesquisa nota = new MFATFaturamentoNotaPesquisa();
			Assert.Equal("", nota.dtEmissaoNFSeString);

			// The setter reads a day/month/year text and drops the time part. The getter writes
			// only the date.
			nota.dtEmissaoNFSeString = "07/03/2024 10:15";
			Assert.Equal(new DateTime(2024, 3, 7), nota.dtEmissaoNFSe);
			Assert.Equal("07/03/2024", nota.dtEmissaoNFSeString);

			nota.dtEmissaoNFSeString = "";
			Assert.Equal(DateTime.MinValue, nota.dtEmissaoNFSe);
			// An empty text resets the date to DateTime.MinValue, while a malformed one throws
			// FormatException from the setter.
			Assert.Throws<FormatException>(() => nota.dtEmissaoNFSeString = "07/xx/2024");
		}

		/// <summary>
		/// A yyyyMM value shows as "MM / yyyy". A five-digit value and int.MinValue both give null,
		/// and all four message types are expected to share this rule.
		/// </summary>
		[Theory]
		[InlineData(202403, "03 / 2024")]
		[InlineData(20243, null)]
		[InlineData(int.MinValue, null)]
		public void CompetenceTexts(int competencia, string esperado)
		{
			MFATFaturamentoContabilizacao contabilizacao = new MFATFaturamentoContabilizacao();
			contabilizacao.nrAnoMesCompetencia = competencia;
			MFATFaturamentoNotaPesquisa nota = new MFATFaturamentoNotaPesquisa();
			nota.nrAnoMesCompetencia = competencia;
			MFATFaturamento faturamento = new MFATFaturamento();
			faturamento.nrAnoMesCompetencia = competencia;
			MFATListaConsultaBoletos boleto = new MFATListaConsultaBoletos();
			boleto.nrAnoMesCompetencia = competencia;

			Assert.Equal(esperado, contabilizacao.dsAnoMesCompetenciaFormatado);
			Assert.Equal(esperado, nota.dsAnoMesCompetenciaFormatado);
			Assert.Equal(esperado, faturamento.dsAnoMesCompetenciaFormatado);
			Assert.Equal(esperado, boleto.dsAnoMesCompetenciaFormatado);
		}

		[Fact]
		public void DeletedInvoiceCompetenceText()
		{
			MFATFaturamentoExcluirNota nota = new MFATFaturamentoExcluirNota();
			Assert.Null(nota.nrAnoMesCompetenciaFormatado);
			nota.nrAnoMesCompetencia = 202403;
			Assert.Equal("03 / 2024", nota.nrAnoMesCompetenciaFormatado);
		}

		/// <summary>
		/// The percentage is (billed − original) / original × 100, so 1200 against 1000 gives 20
		/// and 900 gives −10. The text has two decimals with a comma. A billed value of zero, or
		/// decimal.MinValue, gives 100 and an empty text.
		/// </summary>
		[Theory]
		[InlineData(1200, 1000, 20, "20,00%")]
		[InlineData(900, 1000, -10, "-10,00%")]
		[InlineData(0, 1000, 100, "")]
		[InlineData(-1, 1000, 100, "")]
		public void ReviewPercentages(int faturado, int original, double pct, string texto)
		{
			MFATRevisaoFatura revisao = new MFATRevisaoFatura();
			// InlineData cannot hold a decimal, so the row with −1 is mapped to decimal.MinValue
			// here.
			revisao.vlFaturamento = faturado == -1 ? decimal.MinValue : faturado;
			revisao.vlFaturamentoOriginal = original;
			MFATFluxoDeFaturamento fluxo = new MFATFluxoDeFaturamento();
			fluxo.vlFaturamento = revisao.vlFaturamento;
			fluxo.vlFaturamentoOriginal = original;

			Assert.Equal(pct, revisao.pctVlFaturamentoRevisado, 6);
			Assert.Equal(texto, revisao.dsPctVlFaturamentoRevisado);
			Assert.Equal(pct, fluxo.pctVlFaturamentoRevisado, 6);
			Assert.Equal(texto, fluxo.dsPctVlFaturamentoRevisado);
		}

		/// <summary>
		/// Within LiberadoParaRevisao, the waiting flag decides before the granted flag. Granted
		/// alone reads "Autorização concedida", and neither flag reads "Itens em Revisão". None
		/// gives "".
		/// </summary>
		[Theory]
		[InlineData(eFATFechamentoGrupoRevisaoFase.FechamentoCalculado, false, false, "Itens Calculados")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.LiberadoParaRevisao, true, true, "Aguardando autorização")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.LiberadoParaRevisao, false, true, "Autorização concedida")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.LiberadoParaRevisao, false, false, "Itens em Revisão")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.RevisaoFinalizada, false, false, "Aguardando Faturamento")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.FaturamentoPostergado, false, false, "Pendentes")]
		[InlineData(eFATFechamentoGrupoRevisaoFase.None, false, false, "")]
		public void BillingFlowPhaseLabels(eFATFechamentoGrupoRevisaoFase fase, bool aguardando, bool concedida, string texto)
		{
			MFATFluxoDeFaturamento fluxo = new MFATFluxoDeFaturamento();
			fluxo.nrFechamentoGrupoRevisaoFase = fase;
			fluxo.inAguardandoAutorizacao = aguardando;
			fluxo.inAutorizacaoConcedida = concedida;

			Assert.Equal(texto, fluxo.nrFechamentoGrupoRevisaoFaseText2);
		}

		[Fact]
		public void InvoiceSumsFeesAndExpenses()
		{
			MFatura fatura = new MFatura();
			fatura.vlFaturaHonorario = 1000m;
			fatura.vlFaturaDespesas = 250.5m;

			Assert.Equal(1250.5m, fatura.SomaHonorarioComDespesa);
		}

		[Fact]
		public void SameInvoiceEntryWithAnotherId()
		{
			// Entries match when the value and the text are equal but the ids differ. 100m and
			// 100.00m compare as equal decimals.
			MFATFaturamentoNotaLancamento a = new MFATFaturamentoNotaLancamento();
			a.cdFaturamentoNotaLancamento = 1;
			a.vlLancamento = 100m;
			a.dsTextoNota = "Texto";
			MFATFaturamentoNotaLancamento b = new MFATFaturamentoNotaLancamento();
			b.cdFaturamentoNotaLancamento = 2;
			b.vlLancamento = 100.00m;
			b.dsTextoNota = "Texto";

			Assert.True(a.IsMesmoLancamentoComIDDiferente(b));
			b.cdFaturamentoNotaLancamento = 1;
			Assert.False(a.IsMesmoLancamentoComIDDiferente(b));
			b.cdFaturamentoNotaLancamento = 2;
			// The text comparison is case-sensitive, so "texto" no longer matches "Texto".
			b.dsTextoNota = "texto";
			Assert.False(a.IsMesmoLancamentoComIDDiferente(b));
		}
	}
}
