/*
 * Alteracao, Exclusao and CancelamentoDeExclusao are 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoLancamentoDespesaRevistoAcao
	{
		None = int.MinValue,
		Alteracao = 1,
		Exclusao = 2,
		CancelamentoDeExclusao = 3,
	}
}
