/*
 * Exercises MIntegracaoCustomizacaoNrProcesso, which rebuilds an internal case number from a
 * double-pipe-separated dsProcInfoCustomizado string and a marker pattern. Messages of many types
 * implementing IProcessoCustomizado go through Formata and must all produce the same number. The
 * static helpers are tested marker by marker, along with folder numbering and the two case
 * comparers.
 */
using System;
using System.Globalization;
using System.Threading;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Integracao;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class IntegracaoNumeroProcessoTests
	{
		// client || folder || sequence || title || external number || area number || area || group
		private const string ProcInfo = "12||7||3||Ação\tRevisional||0001/22||5||Cível||G1";
		/// <summary>
		/// Traced from ProcInfo: client 12 gives 0012 and folder 7 gives 0007, then come internal
		/// number 123 and the title with its tab turned into |. External number 0001/22 follows,
		/// then sequence 3 padded to 00003, area number 5 and area Cível. Group G1 is not used.
		/// </summary>
		private const string Esperado = "0012.0007.123.Ação|Revisional.0001/22.00003.5.Cível";

		[Fact]
		public void AppointmentFormatsItsCaseNumberFromTheCustomisation()
		{
			MCompromisso compromisso = new MCompromisso { cdProcesso = 5, nrInternoProcesso = "123", dsProcInfoCustomizado = ProcInfo };

			// Formata writes the new number into dsNovoNroInterno and also overwrites
			// nrInternoProcesso and nrInternoProcessoEdsExternoProcesso.
			compromisso.Formata(new MIntegracaoCustomizacaoNrProcesso());

			Assert.Equal(Esperado, compromisso.dsNovoNroInterno);
			Assert.Equal(Esperado, compromisso.nrInternoProcesso);
			Assert.Equal(Esperado, compromisso.nrInternoProcessoEdsExternoProcesso);
		}

		/// <summary>
		/// These types keep the internal number in differently named fields (nrInternoProcesso,
		/// dsNumeroInterno or nrInterno), yet each must give Esperado through the shared interface.
		/// </summary>
		public static TheoryData<IProcessoCustomizado> Mensagens()
		{
			return new TheoryData<IProcessoCustomizado>
			{
				new MCompromissoAudiencia { cdProcesso = 5, nrInternoProcesso = "123" },
				new MCompromissoSyncOutlook { cdProcesso = 5, nrInternoProcesso = "123" },
				new MCompromissoAudienciaSyncOutlook { cdProcesso = 5, nrInternoProcesso = "123" },
				new MAtividadeExternaSyncOutlook { cdProcesso = 5, nrInternoProcesso = "123" },
				new MPrazoPublicacaoSyncOutlook { cdProcesso = 5, nrInternoProcesso = "123" },
				new MTarefaSyncOutlook { cdProcesso = 5, nrInternoProcesso = "123" },
				new MPlanilhaHorasBase { nrTipoProcesso = RamosJudicial.Consultivo, dsNumeroInterno = "123" },
				new MMONFechamentoOnlineEventoBase { cdProcesso = 5, nrInterno = "123" },
				new MMONFechamentoOnlineEventoFechado { cdProcesso = 5, nrInterno = "123" },
				new MMONLancamentoAprovacao { nrInternoProcesso = "123" },
			};
		}

		[Theory]
		[MemberData(nameof(Mensagens))]
		public void MessagesFormatTheirCaseNumber(IProcessoCustomizado mensagem)
		{
			mensagem.dsProcInfoCustomizado = ProcInfo;

			mensagem.Formata(new MIntegracaoCustomizacaoNrProcesso());

			Assert.Equal(Esperado, mensagem.dsNovoNroInterno);
		}

		[Theory]
		[InlineData("[cccc]", "0012")]
		[InlineData("[cc]-[pppp]/[g]", "12-0007/G1")]
		[InlineData("[nnnn] ([tttt])", "A-9 (Título)")]
		[InlineData("[sss]-[rr]", "003-05")]
		[InlineData(null, "A-9")]
		[InlineData("sem marcas", "[]")]
		public void PatternMarkersTakeTheirValues(string formatacao, string esperado)
		{
			// Marker width sets zero padding: [cccc] turns client 12 into 0012 and [cc] into 12,
			// [sss] turns sequence 3 into 003, and [rr] turns area number 5 into 05. [nnnn]
			// inserts A-9 unpadded, and with no pattern only A-9 remains.
			string numero = MIntegracaoCustomizacaoNrProcesso.FormataNumeroProcessoInterno(formatacao, 12, 7, "A-9", "X", 3, "Título", "Cível", 5, "G1");

			Assert.Equal(esperado, numero);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("12||7||3")]
		public void WithoutCompleteCustomisationTheNumberStays(string procInfo)
		{
			MCompromisso compromisso = new MCompromisso { cdProcesso = 5, dsProcInfoCustomizado = procInfo };

			// Without ProcInfo, or with only three of its eight fields, the number passed in comes
			// back unchanged.
			Assert.Equal("123", new MIntegracaoCustomizacaoNrProcesso().FormataNumeroProcessoInterno("123", compromisso));
		}

		[Fact]
		public void FolderNumberFollowsThePatternOrTheDefault()
		{
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				MIntegracaoCustomizacaoNrProcesso customizacao = new MIntegracaoCustomizacaoNrProcesso();

				MPasta pasta = new MPasta { nrPasta = 7, dsAssunto = "Trabalhista" };
				pasta.Formata(customizacao);
				Assert.Equal("0007.Trabalhista", pasta.dsPastaIdentificacaoCustomizada);
				// The static helper with no pattern joins with a space (0007 Trabalhista), while
				// Formata on a default customisation joins with a dot. An instance whose pattern
				// is null returns null.
				Assert.Equal("07 - Trabalhista", MIntegracaoCustomizacaoNrProcesso.FormataNumeroPasta("[nn] - [m]", 7, "Trabalhista"));
				Assert.Equal("0007 Trabalhista", MIntegracaoCustomizacaoNrProcesso.FormataNumeroPasta(null, 7, "Trabalhista"));
				customizacao.dsFormatacaoNumeroPasta = null;
				Assert.Null(customizacao.FormataNumeroPasta(7, "Trabalhista", null));
			}
		}

		[Fact]
		public void ComparersOrderCasesByTitleAndNumber()
		{
			MProcessoSimples a = new MProcessoSimples { dsTitulo = "Beta", nrInterno = "001" };
			MProcessoSimples b = new MProcessoSimples { dsTitulo = "Alfa", nrInterno = "002" };
			MProcessoSimples[] lista = { a, b };

			Array.Sort(lista, new MIntegracaoCustomizacaoNrProcesso.ProcessoTituloComparer());
			Assert.Equal(new[] { b, a }, lista);
			Array.Sort(lista, new MIntegracaoCustomizacaoNrProcesso.ProcessoNroInternoComparer());
			Assert.Equal(new[] { a, b }, lista);
			// Comparing with something that is not an MProcessoSimples throws ArgumentException.
			Assert.Throws<ArgumentException>(() => new MIntegracaoCustomizacaoNrProcesso.ProcessoTituloComparer().Compare(a, "x"));
		}
	}
}
