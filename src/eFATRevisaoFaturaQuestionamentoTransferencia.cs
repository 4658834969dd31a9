/*
 * Ambos (3) equals Questiona (1) OR Tranferencia (2); Nenhum is 0, which is the default.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATRevisaoFaturaQuestionamentoTransferencia
	{
		None = int.MinValue,
		Nenhum = 0,
		Questiona = 1,
		Tranferencia = 2,
		Ambos = 3,
	}
}
