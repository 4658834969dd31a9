/*
 * Checks the timesheet messages: parsing "HH:MM" text into minutes and back, and a week row that
 * sums sheets per day from its start date and lets single-sheet days be edited. It also covers
 * per-status day totals, start–stop periods and hour sums per client. Minutes are the stored unit
 * throughout, and int.MinValue marks text that does not parse or a day with no single editable
 * sheet.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class PlanilhaHorasTests
	{
		/// <summary>
		/// Hours are set as text after construction, so the sheet's minutes come from parsing that
		/// text.
		/// </summary>
		private static MPlanilhaHoras Planilha(int cd, DateTime dia, string horas)
		{
			MPlanilhaHoras p = new MPlanilhaHoras { cdPlanilhaHoras = cd, dtExecucao = dia };
			p.nrQtdHoras = horas;
			return p;
		}

		[Fact]
		public void WeekRowAddsSheetsPerDayAndTotals()
		{
			// Sunday 2 June 2024 starts the week.
			MPlanilhaHorasSemana semana = new MPlanilhaHorasSemana(new DateTime(2024, 6, 2), true, TipoDeTarefa.None, "Cliente", "Contrato", "123", true, SituacaoDaPlanilhaDeHoras.Aberta);

			// The 15:00 time of day is ignored; 9 June lies seven days after the start and falls
			// outside the week.
			semana.AdicionaPlanilha(Planilha(1, new DateTime(2024, 6, 2, 15, 0, 0), "01:30"));
			semana.AdicionaPlanilha(Planilha(2, new DateTime(2024, 6, 2), "00:45"));
			semana.AdicionaPlanilha(Planilha(3, new DateTime(2024, 6, 4), "08:00"));
			semana.AdicionaPlanilha(Planilha(4, new DateTime(2024, 6, 9), "05:00"));

			// Sunday sums 90 + 45 = 135 minutes, "02:15"; a day without sheets shows empty text;
			// the week total is 135 + 480 = 615, "10:15".
			Assert.Equal("02:15", semana.Domingo);
			Assert.Equal("", semana.Segunda);
			Assert.Equal("08:00", semana.Terca);
			Assert.Equal(615, semana.TotalMinutos);
			Assert.Equal("10:15", semana.Total);
			Assert.Equal(new[] { 2, 0, 1, 0, 0, 0, 0 }, semana.nrPlanilhasNoDia);
			// Sunday holds two sheets, so it has no single sheet code.
			Assert.Equal(int.MinValue, semana.cdPlanilhaUnicaNoDia[0]);
			Assert.Equal(3, semana.cdPlanilhaUnicaNoDia[2]);

			// Only a day holding a single sheet can be edited.
			semana.Terca = "06:30";
			semana.Domingo = "01:00";
			// Tuesday's 06:30 is kept as 390 pending minutes while Sunday's entry stays
			// int.MinValue, and the total now uses 135 + 390 = 525, "08:45".
			Assert.Equal(390, semana.nrQtdMinutosAtualizar[2]);
			Assert.Equal(int.MinValue, semana.nrQtdMinutosAtualizar[0]);
			Assert.Equal("08:45", semana.Total);

			// Text that does not parse leaves the day as it was.
			semana.Terca = "6h30";
			Assert.Equal("06:30", semana.Terca);
			Assert.Equal(390, semana.nrQtdMinutosAtualizar[2]);
			Assert.Equal("08:45", semana.Total);
		}

		[Theory]
		[InlineData("2024-06-02", 0)]
		[InlineData("2024-06-04", 2)]
		[InlineData("2024-06-08", 6)]
		[InlineData("2024-06-09", 7)]
		[InlineData("2024-05-30", 0)]
		public void DayIndexCountsFromTheWeekStart(string dia, int esperado)
		{
			// IndiceDia needs only the week start.
			MPlanilhaHorasSemana semana = new MPlanilhaHorasSemana { dtInicioSemana = new DateTime(2024, 6, 2) };

			// The added 23 hours show that the time of day does not move the index; 9 June gives
			// 7, so there is no upper cap, while 30 May, three days early, gives 0.
			Assert.Equal(esperado, semana.IndiceDia(DateTime.Parse(dia, System.Globalization.CultureInfo.InvariantCulture).AddHours(23)));
		}

		[Theory]
		[InlineData("07:30", 450)]
		[InlineData("00:00", 0)]
		[InlineData("23:59", 1439)]
		[InlineData("24:00", int.MinValue)]
		[InlineData("10:60", int.MinValue)]
		[InlineData("7:30", int.MinValue)]
		[InlineData("07:30:00", int.MinValue)]
		public void HoursTextBecomesMinutes(string texto, int esperado)
		{
			// Only two-digit hours 00–23 and two-digit minutes 00–59 are accepted; "7:30",
			// seconds, "24:00" and "10:60" all give int.MinValue.
			Assert.Equal(esperado, MPlanilhaHorasBase.ObtemQuantidadeMinutos(texto));
		}

		[Fact]
		public void SheetHoursShowAndParseMinutes()
		{
			MPlanilhaHorasBase planilha = new MPlanilhaHorasBase { nrQtdMinutos = 1500 };
			// Displayed minutes are not capped at a day: 1500 minutes show as "25:00".
			Assert.Equal("25:00", planilha.nrQtdHoras);

			planilha.nrQtdHoras = "01:15";
			Assert.Equal(75, planilha.nrQtdMinutos);
			// "1h15" does not parse, so the 75 minutes set before remain.
			planilha.nrQtdHoras = "1h15";
			Assert.Equal(75, planilha.nrQtdMinutos);
		}

		[Theory]
		[InlineData(0, true, "")]
		[InlineData(0, false, "00:00")]
		[InlineData(-90, true, "- 01:30")]
		[InlineData(6005, true, "100:05")]
		public void MinutesShowAsHours(int minutos, bool omiteZero, string esperado)
		{
			// Zero shows as empty when omitted, otherwise "00:00"; a negative value gets a "- "
			// prefix, -90 → "- 01:30"; hours widen past two digits, 6005 → "100:05".
			Assert.Equal(esperado, MPlanilhaHorasSemana.Min2Horas(minutos, omiteZero));
		}

		[Fact]
		public void DayTotalsSumBySituation()
		{
			MPlanilhaHorasTotalDia total = new MPlanilhaHorasTotalDia();
			foreach (SituacaoDaPlanilhaDeHoras situacao in new[] { SituacaoDaPlanilhaDeHoras.Aberta, SituacaoDaPlanilhaDeHoras.Aberta, SituacaoDaPlanilhaDeHoras.AAprovar, SituacaoDaPlanilhaDeHoras.Aprovada, SituacaoDaPlanilhaDeHoras.NaoAprovada, SituacaoDaPlanilhaDeHoras.None })
			{
				total.AdicionaPlanilha(new MPlanilhaHorasDataMinutosSituacao { nrSituacaoDaPlanilha = situacao, nrQtdMinutos = 30 });
			}

			// Two open sheets make 60 and each of the other three situations makes 30; the sheet
			// with situation None adds to no total.
			Assert.Equal(new[] { 60, 30, 30, 30 }, new[] { total.TotalAberto, total.TotalAAprovar, total.TotalAprovado, total.TotalNaoAprovado });
		}

		[Fact]
		public void StartStopPeriodAndClientSumGiveHours()
		{
			MPlanilhaHorasStartStop periodo = new MPlanilhaHorasStartStop { nrHoraInicio = new DateTime(2024, 6, 3, 8, 15, 0), nrHoraFim = new DateTime(2024, 6, 3, 10, 30, 0) };
			// 08:15 to 10:30 spans 135 minutes, "02:15".
			Assert.Equal(135, periodo.TotalMinutos);
			Assert.Equal("02:15", periodo.TotalHoras);

			// Hours are minutes over 60 to two decimals: 135 → 2.25 and 50 → 0.8333… → 0.83.
			Assert.Equal(2.25m, new MSomaPorClienteProcessoCategoria { nrQtdMinutos = 135 }.qtdHoras);
			Assert.Equal(0.83m, new MSomaPorClienteProcessoCategoria { nrQtdMinutos = 50 }.qtdHoras);
		}
	}
}
