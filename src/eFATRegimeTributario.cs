/*
 * RegimeDeCaixa and RegimeDeCompetencia are 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATRegimeTributario
	{
		None = int.MinValue,
		RegimeDeCaixa = 1,
		RegimeDeCompetencia = 2,
	}
}
