/*
 * Only 1 and 99 are named, so casting any other int gives an unnamed value.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum WSTiposDeOrigemDeChamada
	{
		None = int.MinValue,
		MinhasPublicacoes = 1,
		Outras = 99,
	}
}
