/*
 * Nacional and Estrangeiro are 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATClienteNacionalidade
	{
		None = int.MinValue,
		Nacional = 1,
		Estrangeiro = 2,
	}
}
