/*
 * TudoEmAberto or ItensEspecificados, at 1 and 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoAbrangenciaCasos
	{
		None = int.MinValue,
		TudoEmAberto = 1,
		ItensEspecificados = 2,
	}
}
