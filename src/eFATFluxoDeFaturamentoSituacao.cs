/*
 * Four situations at 1 to 4, and the type is marked NoSortable; None is int.MinValue.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[NoSortable]
	public enum eFATFluxoDeFaturamentoSituacao
	{
		None = int.MinValue,
		EmRevisao = 1,
		Finalizado = 2,
		AguardandoAutorizacao = 3,
		AutorizacaoConcedida = 4,
	}
}
