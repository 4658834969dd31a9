/*
 * Four states from Emitida to Quitada at 1 to 4; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFaturamentoNotaSituacao
	{
		None = int.MinValue,
		Emitida = 1,
		Cancelada = 2,
		PagaParcialmente = 3,
		Quitada = 4,
	}
}
