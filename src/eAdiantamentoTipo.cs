/*
 * Two members at 1 and 2; None uses int.MinValue and cannot collide with them.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eAdiantamentoTipo
	{
		None = int.MinValue,
		Adiantamento = 1,
		CreditoValorMinimo = 2,
	}
}
