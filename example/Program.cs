using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using MFilesServer;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.MFL;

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

			// The total in R$ of a client's billing closing: R$ 1.000,00 plus US$ 100,00 at 5,25.
			MMONFechamentoCliente fechamento = new MMONFechamentoCliente();
			fechamento.nrVersao = 1;
			fechamento.vlFechamentoReal = 1000m;
			fechamento.vlFechamentoDolar = 100m;
			fechamento.vlTaxaCambioFechamento = 5.25m;
			Console.WriteLine("Fechamento do cliente em R$: " + fechamento.vlFechamentoTotalEmReais.ToString("N2", cultura));

			// A file stored in and read back from M-Files (the local stand-in of its web service).
			TcpListener porta = new TcpListener(IPAddress.Loopback, 0);
			porta.Start();
			int numeroPorta = ((IPEndPoint)porta.LocalEndpoint).Port;
			porta.Stop();
			using (MfwsServer servidor = new MfwsServer())
			{
				servidor.Start(numeroPorta);
				MfwsClient cliente = new MfwsClient(servidor.Endpoint + "REST");
				Resource recurso = cliente.Resource("objects/{0}/{1}", 0, 7);
				recurso.Post<MMFLArquivo>(new MMFLArquivo { ID = 7, Nome = "Contrato.docx", GUID = "{1A2B-3C}" });
				MMFLArquivo arquivo = recurso.Get<MMFLArquivo>();
				Console.WriteLine("Arquivo no M-Files: " + arquivo.Nome + " (" + arquivo.AccessLink + ")");
			}

			return 0;
		}
	}
}
