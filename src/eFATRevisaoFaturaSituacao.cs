/*
 * Same first three values as eFATFluxoDeFaturamentoSituacao, without AutorizacaoConcedida.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[NoSortable]
	public enum eFATRevisaoFaturaSituacao
	{
		None = int.MinValue,
		EmRevisao = 1,
		Finalizado = 2,
		AguardandoAutorizacao = 3,
	}
}
