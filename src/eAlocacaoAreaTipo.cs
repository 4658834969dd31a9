/*
 * Fixa and PorHora are 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eAlocacaoAreaTipo
	{
		None = int.MinValue,
		Fixa = 1,
		PorHora = 2,
	}
}
