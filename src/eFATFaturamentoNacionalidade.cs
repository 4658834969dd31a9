/*
 * Same members as eFATClienteNacionalidade but a distinct type, so conversion must be explicit.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFaturamentoNacionalidade
	{
		None = int.MinValue,
		Nacional = 1,
		Estrangeiro = 2,
	}
}
