/*
 * Honorarios and Despesas are 1 and 2, with no combined member.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFaturamentoResumoAplicabilidade
	{
		None = int.MinValue,
		Honorarios = 1,
		Despesas = 2,
	}
}
