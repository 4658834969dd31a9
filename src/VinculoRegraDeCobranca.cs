/*
 * Five options at 1 to 5, each UsaCliente member placed right after its base member.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum VinculoRegraDeCobranca
	{
		None = int.MinValue,
		Processo = 1,
		ProcessoUsaCliente = 2,
		GrupoDeProcessos = 3,
		GrupoDeProcessosUsaCliente = 4,
		Cliente = 5,
	}
}
