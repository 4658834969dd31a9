/*
 * Two actions coded 1 and 2, with None at Int32.MinValue lying outside both.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum GerarDespesaAcao
	{
		None = Int32.MinValue ,

		CobrarDoIntegrante = 1,
		NaoTransferir = 2
	}
}
