/*
 * One provider member, at 1; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFornecedorIntegracaoNFSe
	{
		None = int.MinValue,
		TecnoSpeed = 1,
	}
}
