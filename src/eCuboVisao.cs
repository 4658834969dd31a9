/*
 * Twenty-one views are numbered consecutively from 1 to 21, with None at int.MinValue. A new
 * member would take 22, and since no Description is set, member names are the only text.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCuboVisao
	{
		None = int.MinValue,
		Faturamento = 1,
		FaturamentoPorContrato = 2,
		CasosAndamentos = 3,
		FaturamentoContabilidade = 4,
		FaturamentoRecebimento = 5,
		ContasAReceberRecebimentos = 6,
		PosicaoEmAberto = 7,
		FaturamentoPorSetor = 8,
		FaturamentoPorProfissional = 9,
		OutrasRegrasPorSetor = 10,
		Indicacoes = 11,
		VendaCruzadas = 12,
		Despesas = 13,
		HorasLancadasXRevisadas = 14,
		LancamentoTimeSheet = 15,
		Recebimentos = 16,
		AlocacaoDeTimeSheet = 17,
		FaturamentoVsHorasTrabalhadas = 18,
		DespesasContasAPagar = 19,
		TimesheetAreaEquipe = 20,
		ClientesECasos = 21,
	}
}
