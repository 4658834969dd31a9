/*
 * Tests for the Outlook sync messages. They expand a recurring appointment into dated occurrences
 * inside a range, applying moved and removed exceptions. They also build agenda details for
 * external activities, hearings and publication deadlines. SerieSemanal turns the series built by
 * CompromissoTests into a sync message, so expansion can be checked on the sync type. Each test
 * builds its own objects, and no state is shared between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Integracao;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class CompromissoSyncOutlookTests
	{
		/// <summary>
		/// Copies only the fields the expansion reads from the CompromissoTests series. The bytes
		/// 0x00, 0x1A, 0xFF come back through dsRV as "001AFF": upper case, with the leading zero
		/// kept.
		/// </summary>
		private static MCompromissoSyncOutlook SerieSemanal()
		{
			MCompromisso origem = CompromissoTests.SerieSemanal();
			MCompromissoSyncOutlook m = new MCompromissoSyncOutlook();
			m.cdCompromisso = origem.cdCompromisso;
			m.dsAssunto = origem.dsAssunto;
			m.dtCompromisso = origem.dtCompromisso;
			m.hrInicio = origem.hrInicio;
			m.hrFim = origem.hrFim;
			m.hrLembrete = origem.hrLembrete;
			m.Recorrente = origem.Recorrente;
			m.nrRV = new byte[] { 0x00, 0x1A, 0xFF };
			return m;
		}

		[Fact]
		public void OutlookAgendaListsOccurrencesWithTheMovedExceptionsOwnValues()
		{
			MCompromissoSyncOutlook m = SerieSemanal();
			// The first exception moves the 6 March occurrence to 7 March with its own subject.
			// The 11 March occurrence is missing from the expected list, which shows the second
			// exception drops it from the result.
			m.Excecoes = new[]
			{
				CompromissoTests.Excecao(new DateTime(2024, 3, 6), new DateTime(2024, 3, 7), "Reunião adiada", false),
				CompromissoTests.Excecao(new DateTime(2024, 3, 11), new DateTime(2024, 3, 11), null, true)
			};
			// Setting a completion date makes the moved occurrence report
			// SituacaoDeTarefa.Cumprida. Occurrences without one report ACumprir.
			m.Excecoes[0].dtRealizacaoCompromisso = new DateTime(2024, 3, 7);

			List<MCompromissoSyncOutlook> lista = MCompromissoSyncOutlook.GeraOcorrenciasDosCompromissos(new IMCompromisso[] { m }, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

			// The result is in calendar order, and the moved occurrence sits at its new date (7
			// March) rather than its original slot.
			Assert.Equal(new[] { new DateTime(2024, 3, 4), new DateTime(2024, 3, 7), new DateTime(2024, 3, 13) }, lista.Select(o => o.dtCompromisso));
			MCompromissoSyncOutlook movida = lista[1];
			Assert.True(movida.isExcecao);
			Assert.Equal("Reunião adiada", movida.dsAssunto);
			Assert.Equal(new DateTime(2024, 3, 7, 14, 0, 0), movida.hrInicio);
			// The moved occurrence keeps two values for the original slot, 6 March at 09:00:
			// dtOcorrenciaNaSerie and hrInicioOcorrencia. hrInicio and dsAssunto come from the
			// exception, so both the new and the original times are available.
			Assert.Equal(new DateTime(2024, 3, 6), movida.dtOcorrenciaNaSerie);
			Assert.Equal(new DateTime(2024, 3, 6, 9, 0, 0), movida.hrInicioOcorrencia);
			Assert.Equal(SituacaoDeTarefa.Cumprida, movida.nrSituacao);
			Assert.Equal(SituacaoDeTarefa.ACumprir, lista[0].nrSituacao);
			// The reminder is carried to each occurrence: for 13 March it falls at 18:00 on the
			// day before.
			Assert.Equal(new DateTime(2024, 3, 12, 18, 0, 0), lista[2].hrLembrete);
			Assert.Equal("001AFF", lista[2].dsRV);
			Assert.Equal(10, lista[2].cdIdentificador);
			// With no appointments the result is an empty list, not null.
			Assert.Empty(MCompromissoSyncOutlook.GeraOcorrenciasDosCompromissos(new IMCompromisso[0], new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));
		}

		[Fact]
		public void ExternalActivityGivesItsAgendaDetail()
		{
			// hrAtividade is on 1 January of year 1, so only its time of day counts. It is joined
			// with dtAtividade for the start (3 June 14:30) and with dtLimite for the end (5 June
			// 14:30).
			MAtividadeExternaSyncOutlook atividade = new MAtividadeExternaSyncOutlook
			{
				cdAtividadeExterna = 3,
				cdProcesso = 8,
				dsAssunto = "Diligência",
				dtAtividade = new DateTime(2024, 6, 3),
				hrAtividade = new DateTime(1, 1, 1, 14, 30, 0),
				dtLimite = new DateTime(2024, 6, 5),
				dtLembrete = new DateTime(2024, 6, 3, 13, 45, 0),
				nrInternoProcesso = "123",
				dsExternoProcesso = "0001/24",
				dsHierarquia = "Fórum"
			};
			atividade.nrRV = new byte[] { 0x0A, 0x0B };

			// The boolean argument ends up as flParticipante, true here and false in the hearing
			// test.
			MAgendaItemDetalhe detalhe = atividade.GetAgendaItemDetalhe(true);

			Assert.Equal(3, detalhe.cdIdentificador);
			Assert.Equal(new DateTime(2024, 6, 3, 14, 30, 0), detalhe.dtDataHoraInicio);
			Assert.Equal(new DateTime(2024, 6, 5, 14, 30, 0), detalhe.dtDataHoraFim);
			// The process title joins the internal and external numbers with " - ". With only the
			// internal number, as in the hearing test, it is just "77".
			Assert.Equal("123 - 0001/24", detalhe.dsTituloProcesso);
			// With no executor named, the detail shows a fixed placeholder text instead of null.
			Assert.Equal("(aguardando definição)", detalhe.dsFuncionarioExecutor);
			Assert.Equal("Fórum", detalhe.dsLocal);
			Assert.Null(detalhe.dsAssuntoTitulo);
			// Lead time in minutes from dtLembrete to the start: 14:30 − 13:45 = 45.
			Assert.Equal(45, detalhe.nrLembreteMinutos);
			Assert.Equal(TipoDeLembrete.AtividadeExterna, detalhe.nrTipo);
			Assert.True(detalhe.flParticipante);
			Assert.Equal("0A0B", atividade.dsRV);
			Assert.Equal("0A0B", detalhe.dsRV);
		}

		[Fact]
		public void HearingGivesItsAgendaDetail()
		{
			MCompromissoAudienciaSyncOutlook audiencia = new MCompromissoAudienciaSyncOutlook
			{
				cdCompromissoAudiencia = 4,
				cdTituloCobranca = 2,
				dsAssunto = "Audiência",
				dtAtividade = new DateTime(2024, 6, 3),
				hrAtividade = new DateTime(1, 1, 1, 9, 15, 0),
				nrInternoProcesso = "77",
				dsResponsavelRealizacao = "Ana"
			};

			// A hearing has no end date, so dtDataHoraFim stays DateTime.MinValue. Its subject
			// goes to dsAssuntoTitulo, which the external activity leaves null. With no nrRV set,
			// dsRV is null rather than an empty string.
			MAgendaItemDetalhe detalhe = audiencia.GetAgendaItemDetalhe(false);

			Assert.Equal(4, detalhe.cdIdentificador);
			Assert.Equal(new DateTime(2024, 6, 3, 9, 15, 0), detalhe.dtDataHoraInicio);
			Assert.Equal(DateTime.MinValue, detalhe.dtDataHoraFim);
			Assert.Equal("Audiência", detalhe.dsAssuntoTitulo);
			Assert.Equal("77", detalhe.dsTituloProcesso);
			Assert.Equal("Ana", detalhe.dsFuncionarioExecutor);
			Assert.Equal(TipoDeLembrete.CompromissoAudiencia, detalhe.nrTipo);
			Assert.False(detalhe.flParticipante);
			Assert.Null(audiencia.dsRV);
		}

		[Fact]
		public void ReminderMinutesAreTheLeadBeforeTheStart()
		{
			MAtividadeExternaSyncOutlook atividade = new MAtividadeExternaSyncOutlook { dtAtividade = new DateTime(2024, 6, 3), hrAtividade = new DateTime(1, 1, 1, 14, 30, 0), dtLembrete = new DateTime(2024, 6, 3, 12, 30, 0) };
			MCompromissoAudienciaSyncOutlook audiencia = new MCompromissoAudienciaSyncOutlook { dtAtividade = new DateTime(2024, 6, 3), hrAtividade = new DateTime(1, 1, 1, 9, 15, 0), dtLembrete = new DateTime(2024, 6, 2, 9, 15, 0) };

			// 14:30 − 12:30 on the same day gives 120 minutes. 09:15 on 3 June minus 09:15 on 2
			// June gives a full day, 1440 minutes.
			Assert.Equal(120, atividade.GetAgendaItemDetalhe(false).nrLembreteMinutos);
			Assert.Equal(1440, audiencia.GetAgendaItemDetalhe(false).nrLembreteMinutos);
		}

		[Fact]
		public void DeadlineGivesItsAgendaDetail()
		{
			// For a deadline, the start and end come from hrInicio and hrFim. dsComentarios
			// becomes the detail's dsDescricao.
			MPrazoPublicacaoSyncOutlook prazo = new MPrazoPublicacaoSyncOutlook
			{
				cdPrazoPublicacao = 6,
				cdFuncionarioResponsavelCumprimento = 9,
				nrTipo = TipoDeCompromisso.Prazo,
				dsComentarios = "Contestação",
				hrInicio = new DateTime(2024, 6, 10, 8, 0, 0),
				hrFim = new DateTime(2024, 6, 10, 18, 0, 0),
				hrLembrete = new DateTime(2024, 6, 9, 8, 20, 0),
				nrInternoProcesso = "55",
				dsExternoProcesso = "X-1"
			};
			// The dsLocal set here does not reach the detail, which reports null: a deadline's
			// agenda entry carries no location.
			prazo.dsLocal = "ignorado";
			prazo.nrRV = new byte[] { 0xC4 };

			MAgendaItemDetalhe detalhe = prazo.GetAgendaItemDetalhe(false);

			Assert.Equal(6, detalhe.cdIdentificador);
			Assert.Equal(9, detalhe.cdFuncionarioExecutor);
			// An unset court is reported as int.MinValue, not 0.
			Assert.Equal(int.MinValue, detalhe.cdForo);
			Assert.Null(detalhe.dsLocal);
			Assert.Equal("Contestação", detalhe.dsDescricao);
			Assert.Equal("55 - X-1", detalhe.dsTituloProcesso);
			Assert.Equal(new DateTime(2024, 6, 10, 18, 0, 0), detalhe.dtDataHoraFim);
			// The reminder lead is measured from hrInicio: 10 June 08:00 − 9 June 08:20 = 23 h 40
			// min = 1420 minutes.
			Assert.Equal(1420, detalhe.nrLembreteMinutos);
			Assert.Equal(TipoDeCompromisso.Prazo, detalhe.nrTipoCompromisso);
			Assert.Equal(TipoDeLembrete.PrazoPublicacao, detalhe.nrTipo);
			Assert.Equal("C4", prazo.dsRV);
		}
	}
}
