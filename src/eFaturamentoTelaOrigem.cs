/*
 * FluxoDeFaturamento or ItensAFaturar, at 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFaturamentoTelaOrigem
	{
		None = int.MinValue,
		FluxoDeFaturamento = 1,
		ItensAFaturar = 2,
	}
}
