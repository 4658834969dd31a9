/*
 * Checks the fee-note report: totals that add the note's own fees and each group's fees in reais
 * or dollars, and the billing symbol, culture and dated city line those totals select. It also
 * checks the split of closing comments into title and text, office document formatting, and group
 * headers, hour texts and event order. In the fixtures, amounts of -1 and decimal.MinValue count
 * in no total, while other negative amounts such as a discount are added as they are.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RelatorioNotaHonorarioTests
	{
		static MRptNotaHonorario NotaComGrupos()
		{
			// The note's own amounts; the -1 hour bank and the -1 combined fixed fee are left out
			// of every total checked below.
			MRptNotaHonorario nota = new MRptNotaHonorario();
			nota.vlHorasLancadasReal = 1000;
			nota.vlFixoTabelaProgressivaRegressiva = 300;
			nota.vlBancoDeHorasSemReferencia = -1;
			nota.vlFixoMensalReal = 500;
			nota.vlFixoMensalRealCliente = 50;
			nota.vlFixoCombinadoReal = -1;
			nota.vlCobrancaEventualReal = 20;
			nota.vlAdiantamentoReal = 200;
			// Group 1 adds hours, a -50 discount on them, an hour bank, a case result and an
			// advance; group 2 has -1 hours, which count as nothing, a per-process fee and a
			// combined fixed fee.
			MRptNHGrupo grupo1 = new MRptNHGrupo();
			grupo1.vlHorasLancadasReal = 200;
			grupo1.vlDescontoHorasLancadasReal = -50;
			grupo1.vlBancoDeHoras = 40;
			grupo1.vlResultadoDaCausaReal = 10;
			grupo1.vlAdiantamentoReal = 30;
			MRptNHGrupo grupo2 = new MRptNHGrupo();
			grupo2.vlHorasLancadasReal = -1;
			grupo2.vlNumeroProcessosReal = 5;
			grupo2.vlFixoCombinadoReal = 100;
			nota.Grupos = new MRptNHGrupo[] { grupo1, grupo2 };
			return nota;
		}

		[Fact]
		public void GrandTotalAddsOwnAndGroupFeesLessTheAdvance()
		{
			MRptNotaHonorario nota = NotaComGrupos();

			// Entered hours take own hours and the table fee plus group hours, discount and bank:
			// 1000 + 300 + 200 - 50 + 40 = 1490; the reais-only figure keeps just 1000 + 200 - 50
			// = 1150.
			Assert.Equal(1490m, nota.vlTotalHorasLancadasReal);
			Assert.Equal(1150m, nota.vlTotalHorasLancadasSomenteReal);
			Assert.Equal(300m, nota.vlTotalFixoTabelaProgressivaRegressiva);
			Assert.Equal(40m, nota.vlTotalBancoDeHoras);
			// The monthly fixed total adds the client part, 500 + 50; advances add 200 + 30.
			Assert.Equal(550m, nota.vlTotalFixoMensalReal);
			Assert.Equal(100m, nota.vlTotalFixoCombinadoReal);
			Assert.Equal(230m, nota.vlTotalAdiantamentoReal);
			// Gross adds entered hours, monthly, combined, case result, process fee and occasional
			// charge; the grand total then subtracts the 230 of advances.
			Assert.Equal(1490m + 550 + 100 + 10 + 5 + 20, nota.vlTotalBrutoReal);
			Assert.Equal(1490m + 550 + 100 + 10 + 5 + 20 - 230, nota.vlTotalGeralReal);
			// vlTotalReal uses only the note's own hours, monthly fee and occasional charge less
			// its own advance, 1000 + 500 + 20 - 200 = 1320, leaving out the table fee and the
			// client monthly part.
			Assert.Equal(1000m + 500 + 20 - 200, nota.vlTotalReal);
			// No dollar amount is set, so the dollar grand total is 0.
			Assert.Equal(0m, nota.vlTotalGeralDolar);
		}

		[Fact]
		public void DollarTotalsSwitchSignCultureAndDateText()
		{
			MRptNotaHonorario nota = new MRptNotaHonorario();
			nota.infoEscritorio = new MRptNHEscritorio { dsCidade = "São Paulo" };
			nota.DataDaFatura = new DateTime(2013, 3, 5);
			// With only reais amounts, the symbol, culture and date text are Brazilian.
			Assert.Equal("R$", nota.SiglaMoedaFaturamento);
			Assert.Equal("pt-BR", nota.IdiomaRegionSettingsFaturamento);
			Assert.Equal("São Paulo, 5 de março de 2013", nota.DataDaFaturaText);

			// The note's own -1 dollar hours count as nothing.
			nota.vlHorasLancadasDolar = -1;
			nota.vlFixoMensalDolarCliente = 80;
			nota.Grupos = new MRptNHGrupo[] { new MRptNHGrupo { vlHorasLancadasDolar = 120, vlResultadoDaCausaDolar = 30 } };
			nota.vlNumeroProcessosDolar = 7;

			// The note's own dollar total holds just its per-process 7; the client monthly 80 goes
			// only into the grand total, 80 + 120 + 30 + 7 = 237.
			Assert.Equal(7m, nota.vlTotalDolar);
			Assert.Equal(237m, nota.vlTotalGeralDolar);
			// Once a dollar total exists, the symbol, culture and date text switch to dollars and
			// en-US, whose date drops the weekday before the comma.
			Assert.Equal("US$", nota.SiglaMoedaFaturamento);
			Assert.Equal("en-US", nota.IdiomaRegionSettingsFaturamento);
			Assert.Equal("São Paulo, March 5, 2013", nota.DataDaFaturaText);
			Assert.Equal("São Paulo, 5 de março de 2013", nota.DataDaFaturaComCultura(new System.Globalization.CultureInfo("pt-BR")));
			// A long date pattern without a comma is kept whole.
			Assert.Equal("São Paulo, mardi 5 mars 2013", nota.DataDaFaturaComCultura(new System.Globalization.CultureInfo("fr-FR")));
		}

		[Theory]
		[InlineData(Moeda.Real, "pt-BR")]
		[InlineData(Moeda.DolarAmericano, "en-US")]
		[InlineData(Moeda.Euro, "fr-FR")]
		public void VersionTwoCultureIsTheCultureNameOfTheBillingCurrency(Moeda moeda, string cultura)
		{
			// In version 2 the culture follows the billing currency alone, the same way for fee
			// notes and expense notes.
			Assert.Equal(cultura, new MRptNotaHonorario { nrVersao = 2, nrMoedaFaturamento = moeda }.IdiomaRegionSettingsFaturamento);
			Assert.Equal(cultura, new MRptNotaDeDespesa { nrVersao = 2, nrMoedaFaturamento = moeda }.IdiomaRegionSettingsFaturamento);
		}

		[Theory]
		[InlineData("Atenção||Pagar até sexta", "Atenção", "Pagar até sexta")]
		[InlineData("Sem separador", null, "Sem separador")]
		[InlineData("a||b||c", null, "a||b||c")]
		public void NotesSplitIntoTitleAndTextOnDoublePipe(string comentario, string titulo, string texto)
		{
			MRptNotaHonorario nota = new MRptNotaHonorario();
			nota.FechamentoClienteFaturamento = new MMONFechamentoClienteFaturamento { dsComentarios = comentario };

			// Exactly one "||" splits the comment into title and text; with none, or with more
			// than one, there is no title and the whole comment is the text.
			Assert.Equal(titulo, nota.TituloObservacao);
			Assert.Equal(texto, nota.TextoObservacao);
		}

		[Theory]
		[InlineData("12345678901", "123.456.789-01")]
		[InlineData("1234567000190", "01.234.567/0001-90")]
		[InlineData(null, null)]
		public void OfficeDocumentIsFormattedByLength(string documento, string esperado)
		{
			// Eleven digits are formatted as CPF; thirteen are padded with a leading zero to
			// fourteen and formatted as CNPJ; null stays null.
			Assert.Equal(esperado, new MRptNHEscritorio { dsCPFCNPJ = documento }.dsCPFCNPJFormatado);
		}

		[Fact]
		public void GroupShowsHeadersHoursFolderAndOrderedEvents()
		{
			MRptNHGrupo grupo = new MRptNHGrupo { Prefixo = "Grupo", Cabecalho = "Trabalhista", QuantidadeHoras = 125 };
			grupo.Pasta = "Pasta: Contratos";
			grupo.vlHorasLancadasReal = 1000;
			grupo.vlFixoMensalReal = 500;
			grupo.vlAdiantamentoReal = 200;
			grupo.vlBancoDeHoras = decimal.MinValue;

			// The second header joins prefix and header with a space; QuantidadeHoras is in
			// minutes, so 125 → "02:05".
			Assert.Equal("Grupo Trabalhista", grupo.Cabecalho2);
			Assert.Equal("02:05", grupo.QuantidadeHorasText);
			// 1000 + 500 - 200 = 1300, and the decimal.MinValue hour bank counts as nothing.
			Assert.Equal(1300m, grupo.vlTotalReal);
			// A case whose folder matches the group's "Pasta: Contratos" shows only its title; a
			// case in another folder gets the folder put in front with " - ".
			Assert.Equal("Inventário", grupo.GeraCabecalhoProcessoPastaETitulo(new MProcessoSimplesTraducaoCompativel { dsPastaAssunto = "Contratos", dsTitulo = "Inventário" }));
			Assert.Equal("Outra - Inventário", grupo.GeraCabecalhoProcessoPastaETitulo(new MProcessoSimplesTraducaoCompativel { dsPastaAssunto = "Outra", dsTitulo = "Inventário" }));

			MMONFechamentoOnlineHonorarioNH b = new MMONFechamentoOnlineHonorarioNH { nrInterno = "2", dsTitulo = "B", dtInicioValorAjustado = new DateTime(2024, 1, 1) };
			MMONFechamentoOnlineHonorarioNH a2 = new MMONFechamentoOnlineHonorarioNH { nrInterno = "1", dsTitulo = "A", dtInicioValorAjustado = new DateTime(2024, 2, 1) };
			MMONFechamentoOnlineHonorarioNH a1 = new MMONFechamentoOnlineHonorarioNH { nrInterno = "1", dsTitulo = "A", dtInicioValorAjustado = new DateTime(2024, 1, 1) };
			MMONFechamentoOnlineHonorarioNH semTitulo = new MMONFechamentoOnlineHonorarioNH { nrInterno = "0" };
			grupo.EventosHorasLancadas = new[] { b, a2, semTitulo, a1 };

			// The result puts the untitled "0" first, then the two entries that share number "1"
			// and title "A" by start date, January before February, then "2".
			grupo.OrdernaHorasLancadasPorTituloProcesso(2);

			Assert.Equal(new[] { semTitulo, a1, a2, b }, grupo.EventosHorasLancadas);
		}

		[Fact]
		public void UnsetHourBankLimitsShowZero()
		{
			using (new CulturaTemporaria(System.Globalization.CultureInfo.InvariantCulture))
			{
				MRptNHGrupo grupo = new MRptNHGrupo();
				grupo.BancoDeHoras.vlValorMinimo = decimal.MinValue;
				grupo.BancoDeHoras.vlValorMaximo = 1500;

				// Under the invariant culture an unset minimum shows as 0.00 and 1500 as 1,500.00;
				// only the endings are compared, so any prefix is not checked.
				Assert.EndsWith("0.00", grupo.dsValorLimiteMinimoBH);
				Assert.EndsWith("1,500.00", grupo.dsValorLimiteMaximoBH);
			}
		}
	}
}
