using System;
using System.Globalization;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages.Example
{
	/// <summary>
	/// Builds a few messages and calls some jobs of the library, printing the results.
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			CultureInfo cultura = new CultureInfo("pt-BR");

			// The dates of a monthly recurring entry that starts on 31 January.
			MMONLancamentoFinanceiro lancamento = new MMONLancamentoFinanceiro();
			lancamento.dtLancamento = new DateTime(2025, 1, 31);
			lancamento.nrFrequencia = FrequenciaLancamento.Mensalmente;
			DateTime[] datas = MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais(new DateTime(2025, 1, 1), new DateTime(2025, 6, 30), lancamento);
			Console.WriteLine("Lançamento mensal a partir de 31/01/2025:");
			foreach (DateTime data in datas)
			{
				Console.WriteLine("  " + data.ToString("dd/MM/yyyy", cultura));
			}

			return 0;
		}
	}
}
