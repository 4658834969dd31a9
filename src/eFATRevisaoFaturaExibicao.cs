/*
 * Five members at 1 to 5, and the type is marked with NoSortable; None is int.MinValue.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[NoSortable]
	public enum eFATRevisaoFaturaExibicao
	{
		None = int.MinValue,
		AguardandoMinhaRevisao = 1,
		RevisoesEmQueDevoAtuar = 2,
		RevisoesFinalizadas = 3,
		MeusQuestionamentos = 4,
		OndeFuiQuestionado = 5,
	}
}
