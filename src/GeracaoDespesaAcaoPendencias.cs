/*
 * Three actions coded 1 to 3, with None at Int32.MinValue outside that range.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum GeracaoDespesaAcaoPendencias
	{
		None = Int32.MinValue,

		CobrarProfissional = 1	,
		ManterAlocacaoAtual = 2,
		NaoTransferir = 3
	}
}
