/*
 * Three background options at 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ePaginaDeAcessoBackgroundLogin
	{
		None = int.MinValue,
		PadraoDoSite = 1,
		UtilizarCorSolida = 2,
		UtilizarPersonalizado = 3,
	}
}
