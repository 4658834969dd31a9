/*
 * Provavel, Possivel and Remoto are numbered 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ValorApuradoExitoPerda
	{
		None = int.MinValue,
		Provavel = 1,
		Possivel = 2,
		Remoto = 3,
	}
}
