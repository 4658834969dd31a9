/*
 * Nao is 0, so a default value is Nao, not None (int.MinValue).
 */
namespace TORMETO.LawOffice.Messages
{
	public enum UsaValorPadrao
	{
		None = int.MinValue,
		Nao = 0,
		Sim = 1,
	}
}
