using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoFinanceiroTests
	{
		[Fact]
		public void MonthlyEntryFrom31JanuaryFallsOnLastDayOfFebruary()
		{
			MMONLancamentoFinanceiro lancamento = new MMONLancamentoFinanceiro();
			lancamento.dtLancamento = new DateTime(2025, 1, 31);
			lancamento.nrFrequencia = FrequenciaLancamento.Mensalmente;

			DateTime[] datas = MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 3, 31), lancamento);

			Assert.Equal(new DateTime(2025, 1, 31), datas[0]);
			Assert.Equal(new DateTime(2025, 2, 28), datas[1]);
		}
	}
}
