/*
 * Normal and Outros are 1 and 2; no member is 0, so a default value names no member.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ValorApuradoTipo
	{
		None = int.MinValue,
		Normal = 1,
		Outros = 2,
	}
}
