/*
 * Checks computed properties of report rows. One test merges a day's agenda items into a single
 * sequence ordered by time. Another signs a transaction value by modality, paid flag, version and
 * account side, on two transaction row types. The last ones derive final revenue from revenue,
 * discount and surcharge.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RelatorioTests
	{
		[Fact]
		public void AgendaDayMergesEveryEventByItsTime()
		{
			// Each item type keeps its time in a different member: the tarefa on dtRealizacao, the
			// compromisso on hrInicio and the other two on hrAtividade.
			DateTime dia = new DateTime(2024, 5, 2);
			MCompromissoAudiencia audiencia = new MCompromissoAudiencia { dtAtividade = dia, hrAtividade = dia.AddHours(14) };
			MAtividadeExterna atividade = new MAtividadeExterna { dtAtividade = dia, hrAtividade = dia.AddHours(9) };
			MCompromisso compromisso = new MCompromisso { dtCompromisso = dia, hrInicio = dia.AddHours(11) };
			MTarefa tarefa = new MTarefa { dtRealizacao = dia.AddHours(8) };
			MRptAgendaFuncionarioDias agenda = new MRptAgendaFuncionarioDias { AudienciasDia = new[] { audiencia }, AtividadesDia = new[] { atividade }, CompromissosDia = new[] { compromisso }, TarefasDia = new[] { tarefa } };

			// The expected order follows the time of day (8, 9, 11, 14), not the array each item
			// came from. An agenda with no arrays set yields an empty sequence.
			Assert.Equal(new object[] { tarefa, atividade, compromisso, audiencia }, agenda.TodosEventos.ToArray());
			Assert.Empty(new MRptAgendaFuncionarioDias().TodosEventos);
		}

		/// <summary>
		/// Receivables use the net 90 only when paid in version 2. A paid expense with an origin
		/// account turns negative. A balance adjustment is negative with an origin account and
		/// positive with a destination account.
		/// </summary>
		[Theory]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, null, null, false, 1, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, null, null, true, 2, 90)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, null, null, true, 1, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Despesa, "Caixa", null, true, 2, -90)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Despesa, null, null, false, 2, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo, null, "Banco", false, 2, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo, "Banco", null, false, 2, -100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Adiantamento, "Caixa", null, false, 1, -70)]
		public void TransactionValueIsSignedByModalityAndVersion(ModalidadeDeLancamentoFinanceiro modalidade, string origem, string destino, bool pago, int versao, int esperado)
		{
			// Both row types get identical inputs and must give the same signed value. Gross is
			// 100 and net is 90, so each case shows which of the two was picked.
			MRptTransacoesPorCategoria transacao = new MRptTransacoesPorCategoria { nrModalidade = modalidade, dsNomeContaFinanceiraOrigem = origem, dsNomeContaFinanceiraDestino = destino, inPago = pago, nrVersao = versao, vlValorLancamento = 100, vlValorLiquido = 90 };
			// Only advances get a returned amount of 30. Their case expects -70, which is 100 less
			// 30 with a negative sign.
			if (modalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento)
				transacao.vlValorDevolucao = 30;
			MRptTransacoesPorCategoriaEAlocacao alocacao = new MRptTransacoesPorCategoriaEAlocacao { nrModalidade = modalidade, dsNomeContaFinanceiraOrigem = origem, dsNomeContaFinanceiraDestino = destino, inPago = pago, nrVersao = versao, vlValorLancamento = 100, vlValorLiquido = 90 };
			if (modalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento)
				alocacao.vlValorDevolucao = 30;

			Assert.Equal(esperado, transacao.vlValorLancamentoComSinal);
			Assert.Equal(esperado, alocacao.vlValorLancamentoComSinal);
		}

		[Fact]
		public void RevenueIsLessDiscountPlusSurcharge()
		{
			// 1000 - 50 + 200 = 1150.
			Assert.Equal(1150m, new MRptDadosReceita { vlReceita = 1000, vlDesconto = 50, vlAgravo = 200 }.vlReceitaFinal);
		}

		[Fact]
		public void RevenueWithoutDiscountOrSurchargeRowIsTheRevenue()
		{
			// Unset discount and surcharge count as zero.
			Assert.Equal(2500.75m, new MRptDadosReceita { vlReceita = 2500.75m }.vlReceitaFinal);
		}
	}
}
