/*
 * Checks the share objects built from a financial entry. Area and case shares compute their
 * percentage of a total and copy fields back into an entry. The file also tests an employee's area
 * allocation against a date range and an area's combined list of people. Each test builds its own
 * objects, so none depends on another.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class AreaTests
	{
		/// <summary>
		/// Builds an entry with every field set to a distinct value, so a copied value can be told
		/// apart from a default on the receiving side.
		/// </summary>
		private static MMONLancamentoFinanceiro Lancamento(decimal valor)
		{
			return new MMONLancamentoFinanceiro { vlValorLancamento = valor, cdArea = 3, dsArea = "Trabalhista", cdCliente = 8, dsNomeCliente = "Cliente A", cdProcesso = 40, nrInternoProcesso = "P-40", inCobrarDoCliente = false };
		}

		[Fact]
		public void AreaShareTakesPercentageOfSumAndCopiesBack()
		{
			// A value of 250 out of a total of 1000 gives the expected 25 percent.
			MAreaLancamento area = new MAreaLancamento(Lancamento(250m), 1000m);

			Assert.Equal(25m, area.nrPorcentagem);
			Assert.Equal(250m, area.nrValor);
			Assert.Equal(3, area.cdArea);
			Assert.Equal("Trabalhista", area.dsNome);
			Assert.Equal(8, area.cdCliente);
			Assert.False(area.inCobrarDoCliente);

			// The share's value is edited after construction, so the copy-back must carry the new
			// 300 and not the entry's original 250.
			area.nrValor = 300m;
			MMONLancamentoFinanceiro destino = new MMONLancamentoFinanceiro();
			area.CopiaDadosParaLancamento(destino);
			Assert.Equal(300m, destino.vlValorLancamento);
			Assert.Equal(3, destino.cdArea);
			Assert.Equal("Trabalhista", destino.dsArea);
			Assert.Equal(8, destino.cdCliente);
			Assert.False(destino.inCobrarDoCliente);
		}

		[Fact]
		public void CaseShareWritesValueBackIntoItsEntry()
		{
			MMONLancamentoFinanceiro origem = Lancamento(250m);
			MProcessoLancamentoDeDespesa processo = new MProcessoLancamentoDeDespesa(origem, 1000m);

			Assert.Equal(25m, processo.nrPorcentagem);
			Assert.Equal(40, processo.cdProcesso);
			Assert.Equal("P-40", processo.nrInterno);
			Assert.Equal("Trabalhista", processo.dsNomeArea);
			Assert.False(processo.inCobradaDoCliente);

			// Unlike the area share, setting the case share's value is expected to write straight
			// into the entry it came from. The percentage stays at the 25 computed at
			// construction.
			processo.nrValor = 400m;
			Assert.Equal(400m, origem.vlValorLancamento);
			Assert.Equal(25m, processo.nrPorcentagem);

			MMONLancamentoFinanceiro destino = new MMONLancamentoFinanceiro();
			processo.CopiaDadosParaLancamento(destino);
			Assert.Equal(400m, destino.vlValorLancamento);
			Assert.Equal(40, destino.cdProcesso);
			Assert.Equal("P-40", destino.nrInternoProcesso);
			Assert.Equal(3, destino.cdArea);
			Assert.Equal("Trabalhista", destino.dsArea);
			Assert.Equal(8, destino.cdCliente);
			Assert.Equal("Cliente A", destino.dsNomeCliente);
			Assert.False(destino.inCobrarDoCliente);
		}

		[Fact]
		public void CaseShareBuiltWithoutEntryKeepsValueToItself()
		{
			// With no entry behind it, the share is expected to hold the value itself and read it
			// back unchanged.
			MProcessoLancamentoDeDespesa processo = new MProcessoLancamentoDeDespesa();

			processo.nrValor = 10m;

			Assert.Equal(10m, processo.nrValor);
		}

		/// <summary>
		/// A null limit leaves that side unbounded. Both limits are inclusive, so the first and
		/// last day of January pass and the days just outside fail.
		/// </summary>
		[Theory]
		[InlineData(null, null, "2024-01-15", true)]
		[InlineData("2024-01-01", "2024-01-31", "2024-01-15", true)]
		[InlineData("2024-01-01", "2024-01-31", "2024-01-01", true)]
		[InlineData("2024-01-01", "2024-01-31", "2024-01-31", true)]
		[InlineData("2024-01-01", "2024-01-31", "2023-12-31", false)]
		[InlineData("2024-01-01", "2024-01-31", "2024-02-01", false)]
		[InlineData("2024-01-01", null, "2030-01-01", true)]
		[InlineData(null, "2024-01-31", "2024-02-01", false)]
		public void AllocationIsValidWithinItsDates(string inicio, string fim, string data, bool valida)
		{
			MAreaFuncionario alocacao = new MAreaFuncionario();
			if (inicio != null)
				alocacao.dtInicio = DateTime.Parse(inicio, System.Globalization.CultureInfo.InvariantCulture);
			if (fim != null)
				alocacao.dtFim = DateTime.Parse(fim, System.Globalization.CultureInfo.InvariantCulture);

			// The check runs on a separate, empty instance with the allocation passed in, so the
			// result depends only on the argument's dates.
			Assert.Equal(valida, new MAreaFuncionario().VerificaSeAreaEraValidaNaData(alocacao, DateTime.Parse(data, System.Globalization.CultureInfo.InvariantCulture)));
		}

		[Fact]
		public void AreaPeopleMergeStaffSupervisorsAndManagers()
		{
			MFuncionarioSimples ana = new MFuncionarioSimples { dsNome = "Ana" };
			MFuncionarioSimples bia = new MFuncionarioSimples { dsNome = "Bia" };
			MFuncionarioSimples caio = new MFuncionarioSimples { dsNome = "Caio" };
			MArea area = new MArea { FuncionarioFuncionario = new[] { ana, bia }, FuncionarioGerente = new[] { caio, ana } };

			// Staff come first, then supervisors, then managers, and duplicates are kept, so Ana
			// appears twice.
			Assert.Equal(new[] { "Ana", "Bia", "Caio", "Ana" }, area.Funcionarios.Select(f => f.dsNome).ToArray());

			// A null group is expected to be skipped rather than fail, and an area with no groups
			// yields an empty list.
			area.FuncionarioFuncionario = null;
			area.FuncionarioSupervisor = new[] { bia };
			Assert.Equal(new[] { "Bia", "Caio", "Ana" }, area.Funcionarios.Select(f => f.dsNome).ToArray());
			Assert.Empty(new MArea().Funcionarios);
		}
	}
}
