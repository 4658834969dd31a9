/*
 * Same two members and values as eFATFechamentoAbrangenciaCasos, declared as a separate type.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoAbrangenciaRegraCobranca
	{
		None = int.MinValue,
		TudoEmAberto = 1,
		ItensEspecificados = 2,
	}
}
