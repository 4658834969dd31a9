/*
 * Cliente, Contrato and Processo are numbered 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum VinculoRegraCobranca
	{
		None = int.MinValue,
		Cliente = 1,
		Contrato = 2,
		Processo = 3,
	}
}
