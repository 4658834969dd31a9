/*
 * A single option, ExibeFluxoDeFaturamentoCompleto, at 1; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFluxosCustomizadosDoEscritorio
	{
		None = int.MinValue,
		ExibeFluxoDeFaturamentoCompleto = 1,
	}
}
