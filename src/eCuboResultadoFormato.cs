/*
 * ComponenteCubo and Grid are 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCuboResultadoFormato
	{
		None = int.MinValue,
		ComponenteCubo = 1,
		Grid = 2,
	}
}
