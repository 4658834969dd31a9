/*
 * Four levels at 1 to 4, ending with AlocacaoDefinidaNenhumNivel; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eGERFormaAlocacaoLocal
	{
		None = int.MinValue,
		AlocacaoDefinidaNivelCliente = 1,
		AlocacaoDefinidaNivelContrato = 2,
		AlocacaoDefinidaNivelCaso = 3,
		AlocacaoDefinidaNenhumNivel = 4,
	}
}
