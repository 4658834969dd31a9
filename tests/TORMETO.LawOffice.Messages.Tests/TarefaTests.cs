/*
 * xUnit tests for the derived members of the task and appointment message types: overdue and
 * completed flags, the linked-item label, case number formatting through a customization mask, the
 * assigner name, and copying a series appointment into an occurrence exception. Each test builds
 * its objects with initializers and asserts on computed properties, so no state is shared between
 * tests.
 */
using System;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Integracao;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class TarefaTests
	{
		[Theory]
		[InlineData(SituacaoDeTarefa.ACumprir, -1, true)]
		[InlineData(SituacaoDeTarefa.ACumprir, 0, false)]
		[InlineData(SituacaoDeTarefa.Cumprida, -1, false)]
		public void TaskIsOverdueOnlyWhileOpenAfterItsDay(SituacaoDeTarefa situacao, int dias, bool vencida)
		{
			// The rows expect a still-open task dated yesterday to be overdue, the same task dated
			// today not to be, and a completed one never to be, whatever its date.
			MTarefa tarefa = new MTarefa { nrSituacao = situacao, dtRealizacao = DateTime.Today.AddDays(dias).AddHours(23) };

			Assert.Equal(vencida, tarefa.Vencida);
			// Cumprida is expected true only in the row whose status is Cumprida.
			Assert.Equal(situacao == SituacaoDeTarefa.Cumprida, tarefa.Cumprida);
		}

		[Fact]
		public void LinkedTextPrefersTheCaseOverTheClient()
		{
			// With only a client set, the label is expected to use the client name.
			MTarefa tarefa = new MTarefa { cdCliente = 3, dsNomeCliente = "ACME", nrInternoProcesso = "2024/000042" };
			Assert.Equal("Cliente: ACME", tarefa.Vinculada);

			// Setting a case code switches the label to the case number even though the client
			// fields are still filled, so the case wins.
			tarefa.cdProcesso = 8;
			Assert.Equal("Caso: 2024/000042", tarefa.Vinculada);
			// A task with no client and no case yields an empty string, not null.
			Assert.Equal("", new MTarefa().Vinculada);
		}

		[Fact]
		public void LinkedTextShowsTheFormattedCaseNumber()
		{
			// The expected result "0012.2024/0077" shows [cccc] filled from the first "||" field,
			// 12, padded to four digits, and [nnnn] filled from the internal number.
			MTarefa tarefa = new MTarefa { cdProcesso = 77, nrInternoProcesso = "2024/0077", dsProcInfoCustomizado = "12||7||3||Título||X||5||Cível||G1" };

			// Formata rewrites nrInternoProcesso in place, and Vinculada then reads the rewritten
			// value.
			tarefa.Formata(new MIntegracaoCustomizacaoNrProcesso { dsFormatacaoNumeroProcessoInterno = "[cccc].[nnnn]" });

			Assert.Equal("0012.2024/0077", tarefa.nrInternoProcesso);
			Assert.Equal("Caso: 0012.2024/0077", tarefa.Vinculada);
		}

		[Fact]
		public void AssignerNameDependsOnWhetherCreatorAndResponsibleDiffer()
		{
			MTarefa tarefa = new MTarefa { cdFuncionario = 5, dsFuncionario = "Criador", cdFuncionarioResponsavel = 7, dsFuncionarioResponsavel = "Responsavel" };
			// Creator 5 and responsible 7 differ, so the responsible person's name is expected.
			Assert.Equal("Responsavel", tarefa.Atribuidor);

			tarefa.cdFuncionarioResponsavel = 5;
			// Once both codes are 5, the creator's name is expected instead.
			Assert.Equal("Criador", tarefa.Atribuidor);
		}

		[Fact]
		public void OccurrenceExceptionCopiesTheAppointmentAndItsSeriesSlot()
		{
			MCompromisso serie = new MCompromisso
			{
				cdCompromisso = 40,
				cdFuncionario = 2,
				dsAssunto = "Audiencia",
				dsLocal = "Forum",
				dtCompromisso = new DateTime(2024, 7, 1),
				hrInicio = new DateTime(2024, 7, 1, 9, 0, 0),
				hrFim = new DateTime(2024, 7, 1, 10, 0, 0),
				nrTipo = TipoDeCompromisso.Prazo,
				inSecreto = true,
				cdFuncionarioExecutor = 6,
				dtOcorrenciaNaSerie = new DateTime(2024, 7, 8, 15, 0, 0),
				hrInicioOcorrencia = new DateTime(2024, 7, 8, 9, 0, 0),
				hrFimOcorrencia = new DateTime(2024, 7, 8, 10, 0, 0)
			};
			// The excluded flag starts true so that the later assert proves the copy resets it to
			// false.
			MExcecaoCompromisso excecao = new MExcecaoCompromisso { nrOcorrenciaExcluida = true };

			excecao.ObtemDadosParaOcorrencia(serie);

			Assert.Equal(40, excecao.cdCompromisso);
			Assert.Equal(2, excecao.cdFuncionario);
			Assert.Equal("Audiencia", excecao.dsAssunto);
			Assert.Equal("Forum", excecao.dsLocal);
			Assert.Equal(new DateTime(2024, 7, 1), excecao.dtCompromisso);
			Assert.Equal(new DateTime(2024, 7, 1, 9, 0, 0), excecao.hrInicio);
			Assert.Equal(new DateTime(2024, 7, 1, 10, 0, 0), excecao.hrFim);
			Assert.Equal(TipoDeCompromisso.Prazo, excecao.nrTipo);
			Assert.True(excecao.inSecreto);
			Assert.Equal(6, excecao.cdFuncionarioExecutor);
			Assert.False(excecao.nrOcorrenciaExcluida);
			// The occurrence date carries 15:00, but dtSerie is expected at midnight, so only its
			// day is kept.
			Assert.Equal(new DateTime(2024, 7, 8), excecao.dtSerie);
			Assert.Equal(new DateTime(2024, 7, 8, 9, 0, 0), excecao.hrInicioSerie);
			Assert.Equal(new DateTime(2024, 7, 8, 10, 0, 0), excecao.hrFimSerie);
		}
	}
}
