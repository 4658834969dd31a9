/*
 * Two members at 1 and 2; None takes int.MinValue, far from both.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum TransferenciaLancamentoTipo
	{
		None = int.MinValue,
		FaturaHoraTrabalhada = 1,
		FaturaDespesa = 2,
	}
}
