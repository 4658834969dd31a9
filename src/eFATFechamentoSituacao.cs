/*
 * Four situations numbered 1 to 4 in declared order; None is int.MinValue.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoSituacao
	{
		None = int.MinValue,
		FechamentoCadastrado = 1,
		FechamentoEmRevisao = 2,
		FechamentoFinalizado = 3,
		FechamentoComNotasEmitidas = 4,
	}
}
