/*
 * Three integration formats at 1 to 3: two by file and one by web service.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFormatoIntegracaoNFSe
	{
		None = int.MinValue,
		PorArquivo = 1,
		PorWebService = 2,
		PorArquivoIntegracaoTerceiros = 3,
	}
}
