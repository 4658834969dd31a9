/*
 * Ambos has its own value 3, and no Flags attribute is declared.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eAmbienteNotaFiscal
	{
		None = int.MinValue,
		Producao = 1,
		Homologacao = 2,
		Ambos = 3,
	}
}
