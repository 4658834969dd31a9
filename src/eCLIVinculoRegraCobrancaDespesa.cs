/*
 * Same members and values as VinculoRegraCobranca, but a separate type, so converting between them
 * needs an explicit cast.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCLIVinculoRegraCobrancaDespesa
	{
		None = int.MinValue,
		Cliente = 1,
		Contrato = 2,
		Processo = 3,
	}
}
