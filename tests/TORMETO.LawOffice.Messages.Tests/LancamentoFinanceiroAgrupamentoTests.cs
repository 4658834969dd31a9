/*
 * Exercises the helpers on MMONLancamentoFinanceiroHelper that merge financial entries sharing
 * cdAgrupamento and date into one row, filter rows by nrAprovacao, duplicate transfers with the
 * opposite sign and write the overdue notice. Each test builds its own input, either from
 * Historicos or inline, calls one static helper and checks the returned rows, their sums and
 * object identity. A merged row is a new object whose amounts are the members' sums and whose
 * approval comes from a precedence rule. A lone entry is returned as the same instance. No state
 * is shared between tests beyond the two fixed dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoFinanceiroAgrupamentoTests
	{
		/// <summary>
		/// Fixed days so that grouping keys depend only on the calendar date, never on the clock.
		/// </summary>
		static readonly DateTime Dia1 = new DateTime(2025, 3, 1);
		static readonly DateTime Dia2 = new DateTime(2025, 3, 2);

		/// <summary>
		/// Builds one history row; passing decimal.MinValue as liquido leaves the net value unset
		/// for the merge tests.
		/// </summary>
		static MMONLancamentoRealizadoHistorico Historico(int cdAgrupamento, int cdLancamento, DateTime data, decimal valor, decimal liquido, AprovacaoLancamentoFinanceiro aprovacao)
		{
			return new MMONLancamentoRealizadoHistorico { cdAgrupamento = cdAgrupamento, cdLancamentoFinanceiro = cdLancamento, dtLancamento = data, vlValorLancamento = valor, vlValorLiquido = liquido, nrAprovacao = aprovacao };
		}

		/// <summary>
		/// Five rows: three in group 5 (two on Dia1, one on Dia2) plus two identical ungrouped rows
		/// that share cdLancamentoFinanceiro 9. Each call creates new objects, so no test sees
		/// another's changes.
		/// </summary>
		static MMONLancamentoRealizadoHistorico[] Historicos()
		{
			return new[]
			{
				Historico(5, 1, Dia1, 100, 90, AprovacaoLancamentoFinanceiro.Aprovado),
				Historico(5, 2, Dia1, 50, decimal.MinValue, AprovacaoLancamentoFinanceiro.AAprovar),
				Historico(5, 3, Dia2, 30, decimal.MinValue, AprovacaoLancamentoFinanceiro.Aprovado),
				Historico(int.MinValue, 9, Dia1, 20, decimal.MinValue, AprovacaoLancamentoFinanceiro.Aprovado),
				Historico(int.MinValue, 9, Dia1, 20, decimal.MinValue, AprovacaoLancamentoFinanceiro.Aprovado),
			};
		}

		// Job 4: group and filter

		[Fact]
		public void EntriesOfOneGroupAndDateAreMergedIntoOneRow()
		{
			MMONLancamentoRealizadoHistorico[] entrada = Historicos();

			MMONLancamentoRealizadoHistorico[] grupos = MMONLancamentoFinanceiroHelper.Agrupar<MMONLancamentoRealizadoHistorico>(entrada, "Agrupamento");

			// Three rows: group 5 on Dia1 merged, group 5 on Dia2 alone, and one row for entry 9,
			// whose second copy does not appear.
			Assert.Equal(3, grupos.Length);
			Assert.Equal(150, grupos[0].vlValorLancamento);
			// 140 is 90 plus 50: the entry with unset net contributes its gross 50.
			Assert.Equal(140, grupos[0].vlValorLiquidoNaoNulo);
			Assert.Equal(AprovacaoLancamentoFinanceiro.AAprovar, grupos[0].nrAprovacao);
			Assert.Equal(new[] { entrada[0], entrada[1] }, grupos[0].Agrupamento);
			Assert.Equal(30, grupos[1].vlValorLancamento);
			Assert.Same(entrada[3], grupos[2]);
			// The first input still holds 100, so merging builds a new row and leaves its members
			// unchanged.
			Assert.Equal(100, entrada[0].vlValorLancamento);
		}

		/// <summary>
		/// Any NaoAprovado wins, otherwise any AAprovar wins, and Aprovado results only when both
		/// members are Aprovado. The generic overload and the MMONLancamentoFinanceiro overload
		/// must agree on every case.
		/// </summary>
		[Theory]
		[InlineData(AprovacaoLancamentoFinanceiro.Aprovado, AprovacaoLancamentoFinanceiro.Aprovado, AprovacaoLancamentoFinanceiro.Aprovado)]
		[InlineData(AprovacaoLancamentoFinanceiro.NaoAprovado, AprovacaoLancamentoFinanceiro.AAprovar, AprovacaoLancamentoFinanceiro.NaoAprovado)]
		[InlineData(AprovacaoLancamentoFinanceiro.AAprovar, AprovacaoLancamentoFinanceiro.NaoAprovado, AprovacaoLancamentoFinanceiro.NaoAprovado)]
		[InlineData(AprovacaoLancamentoFinanceiro.Aprovado, AprovacaoLancamentoFinanceiro.AAprovar, AprovacaoLancamentoFinanceiro.AAprovar)]
		public void MergedApprovalPrefersNaoAprovadoThenAAprovar(AprovacaoLancamentoFinanceiro a, AprovacaoLancamentoFinanceiro b, AprovacaoLancamentoFinanceiro esperado)
		{
			MMONLancamentoRealizadoHistorico[] entrada = { Historico(1, 1, Dia1, 1, 1, a), Historico(1, 2, Dia1, 1, 1, b) };
			MMONLancamentoFinanceiro[] financeiros = { new MMONLancamentoFinanceiro { cdAgrupamento = 1, dtLancamento = Dia1, vlValorLancamento = 1, nrAprovacao = a }, new MMONLancamentoFinanceiro { cdAgrupamento = 1, dtLancamento = Dia1, vlValorLancamento = 1, nrAprovacao = b } };

			// A null member name still merges; only the approval of the single resulting row is
			// checked.
			Assert.Equal(esperado, MMONLancamentoFinanceiroHelper.Agrupar<MMONLancamentoRealizadoHistorico>(entrada, null).Single().nrAprovacao);
			Assert.Equal(esperado, MMONLancamentoFinanceiroHelper.Agrupar(financeiros).Single().nrAprovacao);
		}

		[Fact]
		public void ApprovalFilterKeepsOnlyRowsInTheGivenStates()
		{
			// With true, only Aprovado rows survive: 30 (group 5, Dia2) and 20 (entry 9). The
			// merged Dia1 row is dropped because it took AAprovar from entry 2.
			MMONLancamentoRealizadoHistorico[] aprovados = MMONLancamentoFinanceiroHelper.Agrupar<MMONLancamentoRealizadoHistorico>(Historicos(), null, true);
			MMONLancamentoRealizadoHistorico[] aAprovar = MMONLancamentoFinanceiroHelper.Agrupar<MMONLancamentoRealizadoHistorico>(Historicos(), null, AprovacaoLancamentoFinanceiro.AAprovar);
			// Filtrar works on the unmerged entries, so only entry 2 matches AAprovar, and the
			// array keeps the element type of the input.
			IMONLancamentoAgrupamento[] filtrados = MMONLancamentoFinanceiroHelper.Filtrar(Historicos(), new[] { AprovacaoLancamentoFinanceiro.AAprovar });

			Assert.Equal(new decimal[] { 30, 20 }, aprovados.Select(g => g.vlValorLancamento).ToArray());
			Assert.Equal(150, aAprovar.Single().vlValorLancamento);
			Assert.IsType<MMONLancamentoRealizadoHistorico[]>(filtrados);
			Assert.Equal(2, ((MMONLancamentoRealizadoHistorico)filtrados.Single()).cdLancamentoFinanceiro);
			// A null state list returns all five inputs, the duplicate copy of entry 9 included.
			Assert.Equal(5, MMONLancamentoFinanceiroHelper.Filtrar(Historicos(), null).Length);
		}

		[Fact]
		public void AgruparNovoMergesEveryEntryOfTheSameDate()
		{
			// AgruparNovo ignores cdAgrupamento. Dia1 merges 100 + 50 + 20 + 20 = 190 from four
			// members, both copies of entry 9 among them, and Dia2 keeps 30.
			MMONLancamentoRealizadoHistorico[] grupos = MMONLancamentoFinanceiroHelper.AgruparNovo<MMONLancamentoRealizadoHistorico>(Historicos(), "Agrupamento");

			Assert.Equal(new decimal[] { 190, 30 }, grupos.Select(g => g.vlValorLancamento).ToArray());
			Assert.Equal(4, grupos[0].Agrupamento.Length);
		}

		[Fact]
		public void FinancialEntriesMergeCountingUnsetNetAsZero()
		{
			MMONLancamentoFinanceiro[] entrada =
			{
				new MMONLancamentoFinanceiro { cdAgrupamento = 3, dtLancamento = Dia1, vlValorLancamento = 100, vlValorLiquido = 95 },
				new MMONLancamentoFinanceiro { cdAgrupamento = 3, dtLancamento = Dia1, vlValorLancamento = 40 },
				new MMONLancamentoFinanceiro { cdLancamentoFinanceiro = 8, dtLancamento = Dia1, vlValorLancamento = 7 },
			};

			// Here the unset net of the second entry counts as zero (95 + 0 = 95). The third
			// entry, which has no cdAgrupamento set, comes back as the same object.
			MMONLancamentoFinanceiro[] grupos = MMONLancamentoFinanceiroHelper.Agrupar(entrada);

			Assert.Equal(2, grupos.Length);
			Assert.Equal(140, grupos[0].vlValorLancamento);
			Assert.Equal(95, grupos[0].vlValorLiquido);
			Assert.Same(entrada[2], grupos[1]);
			Assert.Null(MMONLancamentoFinanceiroHelper.Agrupar((MMONLancamentoFinanceiro[])null));
		}

		[Fact]
		public void GenericMergeOfFinancialEntriesSumsTheNetValues()
		{
			DateTime dia = new DateTime(2024, 3, 5);
			MMONLancamentoFinanceiro[] entrada =
			{
				new MMONLancamentoFinanceiro { cdAgrupamento = 7, dtLancamento = dia, vlValorLancamento = 100, vlValorLiquido = 90 },
				new MMONLancamentoFinanceiro { cdAgrupamento = 7, dtLancamento = dia, vlValorLancamento = 50 },
			};

			// The generic overload applied to MMONLancamentoFinanceiro: vlValorLiquidoNaoNulo
			// gives 90 + 50 = 140, while the specific overload above gives a vlValorLiquido of 95.
			MMONLancamentoFinanceiro grupo = MMONLancamentoFinanceiroHelper.Agrupar<MMONLancamentoFinanceiro>(entrada, null).Single();

			Assert.Equal(150, grupo.vlValorLancamento);
			Assert.Equal(140, grupo.vlValorLiquidoNaoNulo);
		}

		[Fact]
		public void AgruparGenericActionMergesTheCallersGroups()
		{
			MMONLancamentoRealizadoHistorico[] entrada = Historicos().Take(3).ToArray();
			List<MMONLancamentoRealizadoHistorico> atualizados = new List<MMONLancamentoRealizadoHistorico>();

			// The caller supplies the key selector and a function that maps each key entry to its
			// date buckets. Here one bucket per date is keyed on its first entry: entrada[0] for
			// Dia1 and entrada[2] for Dia2. The callback receives each merged clone.
			List<MMONLancamentoRealizadoHistorico> grupos = MMONLancamentoFinanceiroHelper.AgruparGenericAction<MMONLancamentoRealizadoHistorico, int>(entrada, null, "Agrupamento", l => l.cdAgrupamento,
				lancs => lancs.GroupBy(l => l.dtLancamento).ToDictionary(g => g.First(), g => new Dictionary<DateTime, List<MMONLancamentoRealizadoHistorico>> { { g.Key, g.ToList() } }),
				(membros, clone) => { atualizados.Add(clone); return true; });

			Assert.Equal(new decimal[] { 150, 30 }, grupos.Select(g => g.vlValorLancamento).ToArray());
			Assert.Equal(AprovacaoLancamentoFinanceiro.AAprovar, grupos[0].nrAprovacao);
			Assert.Equal(2, grupos[0].Agrupamento.Length);
			Assert.Same(entrada[2], grupos[1]);
			// The callback ran once, for the two-member Dia1 group only, and received the same
			// object that is returned.
			Assert.Same(grupos[0], atualizados.Single());
		}

		[Fact]
		public void AgruparGenericActionKeepsASingleEntryOnTheKeyEntrysDateAfterAMergedGroup()
		{
			MMONLancamentoRealizadoHistorico[] entrada = Historicos().Take(3).ToArray();

			// One key entry for all of group 5 (the last, entrada[2], dated Dia2) with buckets by
			// date. The Dia1 bucket is still merged, the single Dia2 entry is returned as it is,
			// and a null callback is accepted.
			List<MMONLancamentoRealizadoHistorico> grupos = MMONLancamentoFinanceiroHelper.AgruparGenericAction<MMONLancamentoRealizadoHistorico, int>(entrada, null, "Agrupamento", l => l.cdAgrupamento,
				lancs => lancs.GroupBy(l => l.cdAgrupamento).ToDictionary(g => g.Last(), g => g.GroupBy(l => l.dtLancamento).ToDictionary(d => d.Key, d => d.ToList())),
				null);

			Assert.Equal(new decimal[] { 150, 30 }, grupos.Select(g => g.vlValorLancamento).ToArray());
			Assert.Same(entrada[2], grupos[1]);
		}

		[Fact]
		public void ClosingEventsAreTotalledPerEmployeeAndAdjustedDate()
		{
			MMONFechamentoOnlineEventoFechado[] eventos =
			{
				new MMONFechamentoOnlineEventoFechado { cdAgrupamento = 4, dtInicioValor = Dia1, dsNomeFuncionario = "Ana", vlValorAjustado = 10, nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado },
				new MMONFechamentoOnlineEventoFechado { cdAgrupamento = 4, dtInicioValor = Dia1, dsNomeFuncionario = "Bia", vlValorAjustado = 5, nrAprovacao = AprovacaoLancamentoFinanceiro.AAprovar },
				new MMONFechamentoOnlineEventoFechado { cdAgrupamento = 4, dtInicioValor = Dia1, dsNomeFuncionario = "Ana", vlValorAjustado = 15, nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado },
				new MMONFechamentoOnlineEventoFechado { cdLancamentoFinanceiro = 6, dtInicioValor = Dia2, vlValorAjustado = 1, nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado },
			};

			// Events are also split by dsNomeFuncionario: Ana 10 + 15 = 25, Bia 5, and the
			// ungrouped event 1. vlValorAjustado is summed into vlValorLancamento, and
			// dtInicioValor becomes dtLancamento.
			MMONFechamentoOnlineEventoFechado[] todos = MMONLancamentoFinanceiroHelper.Agrupar(eventos, "Grupo", false);
			MMONFechamentoOnlineEventoFechado[] aprovados = MMONLancamentoFinanceiroHelper.Agrupar(eventos, "Grupo", true);

			Assert.Equal(new[] { "Ana", "Bia", null }, todos.Select(e => e.dsNomeFuncionario).ToArray());
			Assert.Equal(new decimal[] { 25, 5, 1 }, todos.Select(e => e.vlValorLancamento).ToArray());
			Assert.Equal(Dia1, todos[0].dtLancamento);
			Assert.Equal(2, todos[0].Grupo.Length);
			// With true, Bia's AAprovar row drops out, leaving 25 and 1.
			Assert.Equal(new decimal[] { 25, 1 }, aprovados.Select(e => e.vlValorLancamento).ToArray());
		}

		[Fact]
		public void Agrupar3SplitsGroupsByPaymentAndApproval()
		{
			Func<bool, AprovacaoLancamentoFinanceiro, decimal, MMONLancamentoFinanceiroParaFuncionario> novo = (pago, aprovacao, valor) =>
				new MMONLancamentoFinanceiroParaFuncionario { cdAgrupamento = 2, dtLancamento = Dia1, inPago = pago, nrAprovacao = aprovacao, vlValorLancamento = valor };
			IMONLancamentoAgrupamento[] entrada =
			{
				novo(false, AprovacaoLancamentoFinanceiro.Aprovado, 10),
				novo(false, AprovacaoLancamentoFinanceiro.Aprovado, 20),
				novo(false, AprovacaoLancamentoFinanceiro.AAprovar, 5),
				novo(true, AprovacaoLancamentoFinanceiro.Aprovado, 7),
			};

			// Agrupar3 also splits a group by inPago and nrAprovacao: unpaid Aprovado 10 + 20 =
			// 30, unpaid AAprovar 5, paid 7.
			MMONLancamentoFinanceiroParaFuncionario[] linhas = MMONLancamentoFinanceiroHelper.Agrupar3(entrada, "Grupo", null).Cast<MMONLancamentoFinanceiroParaFuncionario>().ToArray();
			MMONLancamentoFinanceiroParaFuncionario[] aprovadas = MMONLancamentoFinanceiroHelper.Agrupar3(entrada, "Grupo", new[] { AprovacaoLancamentoFinanceiro.Aprovado }).Cast<MMONLancamentoFinanceiroParaFuncionario>().ToArray();

			Assert.Equal(3, linhas.Length);
			MMONLancamentoFinanceiroParaFuncionario aprovadoAPagar = linhas.Single(l => !l.inPago && l.nrAprovacao == AprovacaoLancamentoFinanceiro.Aprovado);
			Assert.Equal(30, aprovadoAPagar.vlValorLancamento);
			Assert.Equal(30, aprovadoAPagar.vlValorLiquidoNaoNulo);
			Assert.Equal(2, aprovadoAPagar.Grupo.Length);
			Assert.Equal(5, linhas.Single(l => l.nrAprovacao == AprovacaoLancamentoFinanceiro.AAprovar).vlValorLancamento);
			Assert.Equal(7, linhas.Single(l => l.inPago).vlValorLancamento);
			// The filtered rows are sorted before the comparison because their order is not
			// checked.
			Assert.Equal(new decimal[] { 7, 30 }, aprovadas.Select(l => l.vlValorLancamento).OrderBy(v => v).ToArray());
		}

		// Job 5: transfers and overdue notices

		[Fact]
		public void TransfersAreDuplicatedWithTheOppositeSign()
		{
			MMONLancamentoFinanceiroSimples transferencia = new MMONLancamentoFinanceiroSimples { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, vlValorLancamento = 100 };
			MMONLancamentoFinanceiroSimples despesa = new MMONLancamentoFinanceiroSimples { nrModalidade = ModalidadeDeLancamentoFinanceiro.Despesa, vlValorLancamento = 30 };
#pragma warning disable CS0618
			MMONLancamentoFinanceiroSimples[] lista = MMONLancamentoFinanceiroHelper.DuplicaTransferencias(new[] { transferencia, despesa }, typeof(MMONLancamentoFinanceiroSimples));
#pragma warning restore CS0618
			List<MRptTransacoesPorCategoriaBase> relatorio = new List<MRptTransacoesPorCategoriaBase>
			{
				new MRptTransacoesPorCategoriaBase { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, vlValorLancamento = 50 },
				new MRptTransacoesPorCategoriaBase { nrModalidade = ModalidadeDeLancamentoFinanceiro.Despesa, vlValorLancamento = 5 },
			};

			MMONLancamentoFinanceiroHelper.DuplicaTransferencias(ref relatorio);

			// The array overload inserts a negated copy of each transfer right after it. The copy
			// is a separate object that keeps the Transferencia modality.
			Assert.Equal(new decimal[] { 100, -100, 30 }, lista.Select(l => l.vlValorLancamento).ToArray());
			Assert.NotSame(lista[0], lista[1]);
			Assert.Equal(ModalidadeDeLancamentoFinanceiro.Transferencia, lista[1].nrModalidade);
			// The ref List overload appends the negated copies at the end instead: 50, 5, then
			// -50.
			Assert.Equal(new decimal[] { 50, 5, -50 }, relatorio.Select(l => l.vlValorLancamento).ToArray());
		}

		[Theory]
		[InlineData(3, 2, "Esta transação está atrasada há 3 dias (2 operações pendentes)")]
		[InlineData(1, 1, "Esta transação está atrasada há 1 dia (1 operação pendente)")]
		[InlineData(0, 2, null)]
		[InlineData(-2, 2, null)]
		[InlineData(3, 0, null)]
		public void OverdueNoticeTellsDaysAndPendingOperations(int diasAntes, int pendentes, string esperado)
		{
			// The reference is 08:00 and the entry is at 20:00 diasAntes days earlier. For
			// diasAntes 3 that is only 2 days 12 hours, yet 3 days is expected, so whole calendar
			// days are counted.
			DateTime referencia = new DateTime(2025, 5, 10, 8, 0, 0);
			MMONLancamentoContaPagarReceber lancamento = new MMONLancamentoContaPagarReceber { dtLancamento = referencia.Date.AddDays(-diasAntes).AddHours(20), MensagemAtraso = "antiga" };

			MMONLancamentoFinanceiroHelper.ColocaMensagemDeAtrasoOcorrencia(new[] { lancamento }, referencia, pendentes);

			// A due date today or later, or zero pending operations, clears the earlier "antiga"
			// text to null. The singular forms are expected when the count is 1.
			Assert.Equal(esperado, lancamento.MensagemAtraso);
			if (esperado != null)
			{
				Assert.Equal(diasAntes, lancamento.nrDiasAtrasados);
				Assert.Equal(pendentes, lancamento.nrOperacoesPendentes);
			}
		}
	}
}
