/*
 * Three outcomes at 1 to 3, with NenhumaPendencia first; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCLIPendenciaEncerramentoContrato
	{
		None = int.MinValue,
		NenhumaPendencia = 1,
		PedenciaComCasosAtivos = 2,
		PendenciaComRegrasDeCobrancaAtiva = 3,
	}
}
