/*
 * Entry permission status: Ativo 1 or Inativo 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum StatusPermissaoLancamento
	{
		None = int.MinValue,
		Ativo = 1,
		Inativo = 2
	}
}
