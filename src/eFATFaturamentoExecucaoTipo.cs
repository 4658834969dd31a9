/*
 * InclusaoCalculo, then two Cancelamento kinds, at 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFaturamentoExecucaoTipo
	{
		None = int.MinValue,
		InclusaoCalculo = 1,
		CancelamentoExecucao = 2,
		CancelamentoNota = 3,
	}
}
