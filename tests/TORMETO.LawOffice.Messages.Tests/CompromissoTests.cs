/*
 * Checks how appointments expand into occurrences. Recurrence rules of each kind produce dates
 * inside a window, exceptions move or delete single slots of a series, and an optional list of
 * dates narrows the result. Attachments and the conversion to a deadline copy data from the
 * series. SerieSemanal and Excecao build the shared weekly series and its exceptions, and each
 * test takes a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Integracao;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class CompromissoTests
	{
		// Monday 4 March 2024, 09:00-10:00, reminder 6 h before the day starts; repeats every
		// Monday and Wednesday up to 17 March.
		internal static MCompromisso SerieSemanal()
		{
			MCompromisso m = new MCompromisso();
			m.cdCompromisso = 10;
			m.dsAssunto = "Reunião";
			m.dtCompromisso = new DateTime(2024, 3, 4);
			m.hrInicio = new DateTime(2024, 3, 4, 9, 0, 0);
			m.hrFim = new DateTime(2024, 3, 4, 10, 0, 0);
			m.hrLembrete = new DateTime(2024, 3, 3, 18, 0, 0);
			m.Recorrente = new MCompromissoRecorrente
			{
				cdCompromisso = 10,
				nrTipoRecorrencia = TipoDeRecorrencia.Semanal,
				nrACada = 1,
				inSegundaFeira = true,
				inQuartaFeira = true,
				dtInicioRecorrencia = new DateTime(2024, 3, 4),
				dtFimRecorrencia = new DateTime(2024, 3, 17)
			};
			return m;
		}

		/// <summary>
		/// An exception is keyed by the series date it replaces (dtSerie), with series hours of 9
		/// to 10 on that day. Its own hours are 14 to 15 on the date it moved to, and excluida
		/// marks a deleted slot.
		/// </summary>
		internal static MExcecaoCompromisso Excecao(DateTime serie, DateTime data, string assunto, bool excluida)
		{
			return new MExcecaoCompromisso
			{
				cdCompromisso = 10,
				dtSerie = serie,
				hrInicioSerie = serie.AddHours(9),
				hrFimSerie = serie.AddHours(10),
				dtCompromisso = data,
				hrInicio = data.AddHours(14),
				hrFim = data.AddHours(15),
				dsAssunto = assunto,
				nrOcorrenciaExcluida = excluida
			};
		}

		[Fact]
		public void WeeklySeriesListsOccurrencesWithMovedAndDeletedExceptions()
		{
			MCompromisso m = SerieSemanal();
			m.Excecoes = new[]
			{
				Excecao(new DateTime(2024, 3, 6), new DateTime(2024, 3, 7), "Reunião adiada", false),
				Excecao(new DateTime(2024, 3, 11), new DateTime(2024, 3, 11), null, true)
			};

			// The series dates are 4, 6, 11 and 13 March. The moved exception replaces 6 with 7,
			// and the deleted one removes 11.
			MCompromisso[] ocorrencias = m.ListaOcorrencias(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

			Assert.Equal(new[] { new DateTime(2024, 3, 4), new DateTime(2024, 3, 7), new DateTime(2024, 3, 13) }, ocorrencias.Select(o => o.dtCompromisso));
			Assert.Equal(new[] { false, true, false }, ocorrencias.Select(o => o.isExcecao));

			MCompromisso movida = ocorrencias[1];
			Assert.Equal("Reunião adiada", movida.dsAssunto);
			Assert.Equal(new DateTime(2024, 3, 7, 14, 0, 0), movida.hrInicio);
			// A moved occurrence keeps its original slot date and series start time, so it can
			// still be matched back to its slot in the series.
			Assert.Equal(new DateTime(2024, 3, 6), movida.dtOcorrenciaNaSerie);
			Assert.Equal(new DateTime(2024, 3, 6, 9, 0, 0), movida.hrInicioOcorrencia);
			Assert.True(movida.ocorrencia);

			MCompromisso normal = ocorrencias[2];
			Assert.Equal(new DateTime(2024, 3, 13, 9, 0, 0), normal.hrInicio);
			Assert.Equal(new DateTime(2024, 3, 13, 10, 0, 0), normal.hrFimOcorrencia);
			// The reminder keeps the first occurrence's offset, so it falls at 18:00 on the day
			// before.
			Assert.Equal(new DateTime(2024, 3, 12, 18, 0, 0), normal.hrLembrete);
			Assert.Equal("Reunião", normal.dsAssunto);
			// Occurrences share the series' recurrence object rather than getting copies of it.
			Assert.Same(m.Recorrente, normal.Recorrente);
		}

		/// <summary>
		/// Each row gives kind, interval, day of month, month, series start and end, window and
		/// expected dates. Only Tuesday is set as a weekday, which matters for the weekly row.
		/// </summary>
		[Theory]
		// Every 3 days from the 1st; the window opens on the 5th, so the phase stays on 1, 4, 7 ...
		[InlineData(TipoDeRecorrencia.Diaria, 3, 0, 0, "2024-05-01", null, "2024-05-05", "2024-05-13", "2024-05-07 2024-05-10 2024-05-13")]
		[InlineData(TipoDeRecorrencia.Diaria, 1, 0, 0, "2024-05-01", "2024-05-04", "2024-04-28", "2024-05-31", "2024-05-01 2024-05-02 2024-05-03 2024-05-04")]
		// Tuesdays of every other week counted from the series start (Tuesday 7 May).
		[InlineData(TipoDeRecorrencia.Semanal, 2, 0, 0, "2024-05-07", null, "2024-05-01", "2024-06-10", "2024-05-07 2024-05-21 2024-06-04")]
		// Day 31 clamps to the length of shorter months.
		[InlineData(TipoDeRecorrencia.Mensal, 1, 31, 0, "2024-01-31", null, "2024-01-01", "2024-04-30", "2024-01-31 2024-02-29 2024-03-31 2024-04-30")]
		[InlineData(TipoDeRecorrencia.Mensal, 2, 15, 0, "2024-01-20", "2024-08-01", "2024-01-01", "2024-12-31", "2024-03-15 2024-05-15 2024-07-15")]
		// 29 February only happens in leap years.
		[InlineData(TipoDeRecorrencia.Anual, 1, 29, 2, "2023-01-01", null, "2023-01-01", "2028-12-31", "2024-02-29 2028-02-29")]
		public void RecurrenceRulesGiveTheirDates(TipoDeRecorrencia tipo, int aCada, int dia, int mes, string inicioSerie, string fimSerie, string inicio, string fim, string esperado)
		{
			MCompromisso m = new MCompromisso();
			m.Recorrente = new MCompromissoRecorrente
			{
				nrTipoRecorrencia = tipo,
				nrACada = aCada,
				nrDiaDoMes = dia,
				nrMesDoAno = mes,
				inTercaFeira = true,
				dtInicioRecorrencia = Data(inicioSerie),
				dtFimRecorrencia = fimSerie == null ? DateTime.MinValue : Data(fimSerie)
			};

			DataVerificaExcecao[] datas = m.ObtemDatasDasOcorrencias(Data(inicio), Data(fim));

			Assert.Equal(esperado, string.Join(" ", datas.Select(d => d.Data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))));
			// Dates that come from the rule alone carry no exception flag.
			Assert.All(datas, d => Assert.False(d.isExcecao));
		}

		[Fact]
		public void ExceptionMovedIntoTheWindowFromAnOutsideSlotIsListed()
		{
			MCompromisso m = SerieSemanal();
			// The slot of 4 March (outside the window) was moved to 14 March (inside it).
			m.Excecoes = new[] { Excecao(new DateTime(2024, 3, 4), new DateTime(2024, 3, 14), "Movida", false) };

			// The static overload takes an optional list of dates, and null here means no filter.
			// The window of 10 to 17 March still picks up the exception whose slot, 4 March, lies
			// before it.
			MCompromisso[] ocorrencias = MCompromisso.ListaOcorrencias(m, null, new DateTime(2024, 3, 10), new DateTime(2024, 3, 17));

			Assert.Equal(new[] { new DateTime(2024, 3, 11), new DateTime(2024, 3, 13), new DateTime(2024, 3, 14) }, ocorrencias.Select(o => o.dtCompromisso));
			Assert.Equal("Movida", ocorrencias[2].dsAssunto);
			Assert.Equal(new DateTime(2024, 3, 4), ocorrencias[2].dtOcorrenciaNaSerie);
		}

		[Fact]
		public void DatesFormKeepsOnlyGivenDates()
		{
			MCompromisso m = SerieSemanal();
			DateTime[] dates = { new DateTime(2024, 3, 6), new DateTime(2024, 3, 13), new DateTime(2024, 3, 14) };

			// Only series dates inside the window that also appear in the list remain. 14 March is
			// listed but is a Thursday, not a series day.
			MCompromisso[] ocorrencias = MCompromisso.ListaOcorrencias(m, dates, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

			Assert.Equal(new[] { new DateTime(2024, 3, 6), new DateTime(2024, 3, 13) }, ocorrencias.Select(o => o.dtCompromisso));
			// A window that contains none of the listed dates gives nothing.
			Assert.Empty(MCompromisso.ObtemDatasDasOcorrencias(m, dates, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)));
		}

		[Fact]
		public void DatesFormInAWindowBeforeTheSeriesListsNone()
		{
			MCompromisso m = SerieSemanal();
			DateTime[] dates = { new DateTime(2024, 1, 8), new DateTime(2024, 3, 6) };

			// Both the appointment and its sync counterpart give nothing when the window ends
			// before the series starts, even though 8 January is listed.
			Assert.Empty(MCompromisso.ListaOcorrencias(m, dates, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));
			Assert.Empty(MCompromissoSyncOutlook.ListaOcorrencias(new MCompromissoSyncOutlook { Recorrente = m.Recorrente }, dates, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));
		}

		[Fact]
		public void GeraOcorrenciasJoinsEverySeries()
		{
			MCompromisso semanal = SerieSemanal();
			MCompromisso diario = new MCompromisso
			{
				dtCompromisso = new DateTime(2024, 3, 1),
				Recorrente = new MCompromissoRecorrente { nrTipoRecorrencia = TipoDeRecorrencia.Diaria, nrACada = 1, dtInicioRecorrencia = new DateTime(2024, 3, 1) }
			};

			// The window of 4 to 6 March holds Monday 4 and Wednesday 6 of the weekly series plus
			// three daily dates, 5 in all. A null list of appointments gives an empty result.
			List<MCompromisso> lista = MCompromisso.GeraOcorrenciasDosCompromissos(new IMCompromisso[] { semanal, diario }, new DateTime(2024, 3, 4), new DateTime(2024, 3, 6));

			Assert.Equal(5, lista.Count);
			Assert.Empty(MCompromisso.GeraOcorrenciasDosCompromissos(null, new DateTime(2024, 3, 4), new DateTime(2024, 3, 6)));
		}

		[Fact]
		public void AttachmentsOfTheSeriesAndOfTheSameSlotAreCopied()
		{
			MAnexoCompromisso[] anexos =
			{
				new MAnexoCompromisso { cdCompromisso = 10, dsNome = "serie" },
				new MAnexoCompromisso { cdCompromisso = 10, dsNome = "slot", dtSerie = new DateTime(2024, 3, 6) },
				new MAnexoCompromisso { cdCompromisso = 10, dsNome = "outro", dtSerie = new DateTime(2024, 3, 11) }
			};
			MExcecaoCompromisso excecao = Excecao(new DateTime(2024, 3, 6), new DateTime(2024, 3, 7), null, false);

			// Attachments with no series date belong to the whole series, and those whose series
			// date matches the exception's slot come along too. Each returned attachment is a new
			// object.
			MAnexoCompromisso[] copias = SerieSemanal().ObtemDadosAnexoParaCompromisso(anexos, excecao);

			Assert.Equal(new[] { "serie", "slot" }, copias.Select(a => a.dsNome));
			Assert.NotSame(anexos[0], copias[0]);
		}

		[Fact]
		public void ToPrazoPublicacaoConvertsTheGivenAppointment()
		{
			MCompromisso origem = SerieSemanal();
			origem.cdProcesso = 5;
			origem.nrInternoProcesso = "123";
			origem.dsClassificacaoDoPrazo = "Fatal";
			origem.dtRealizacaoCompromisso = new DateTime(2024, 3, 5);
			origem.nrTipo = TipoDeCompromisso.Prazo;

			// The conversion reads from its argument, not from the empty instance it is called on.
			// A new deadline gets int.MinValue as its code, and the classification fills both text
			// fields.
			MPrazoPublicacao prazo = new MCompromisso().ToPrazoPublicacao(origem);

			Assert.Equal(int.MinValue, prazo.cdPrazoPublicacao);
			Assert.Equal(10, prazo.cdCompromisso);
			Assert.Equal("Fatal", prazo.dsClassificacao);
			Assert.Equal("Fatal", prazo.dsClassificacaoDoPrazo);
			Assert.Equal(new DateTime(2024, 3, 5), prazo.dtRealizacao);
			Assert.Equal("123", prazo.nrInternoProcesso);
			Assert.Equal("Prazo", prazo.TipoPrazoPublicacao);
			Assert.Same(origem.Recorrente, prazo.Recorrente);
		}

		private static DateTime Data(string texto)
		{
			// Fixed year-month-day parsing keeps the data rows independent of the machine's
			// culture.
			return DateTime.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
