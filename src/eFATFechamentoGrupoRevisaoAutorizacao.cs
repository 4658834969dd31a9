/*
 * Nada, then AguardadnoAutorizacao and AutorizacaoConcedida, at 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoGrupoRevisaoAutorizacao
	{
		None = int.MinValue,
		Nada = 1,
		AguardadnoAutorizacao = 2,
		AutorizacaoConcedida = 3,
	}
}
