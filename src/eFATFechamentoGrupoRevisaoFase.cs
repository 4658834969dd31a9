/*
 * Phase values are spaced out (1, 5, 10 and so on up to 110), so only these exact numbers cast to
 * named members.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoGrupoRevisaoFase
	{
		None = int.MinValue,
		FechamentoSolicitado = 1,
		FechamentoCalculado = 5,
		LiberadoParaRevisao = 10,
		RevisaoFinalizada = 50,
		FaturamentoPostergado = 60,
		EncaminhadoParaFechamento = 90,
		OcultoDofechamento = 110,
	}
}
