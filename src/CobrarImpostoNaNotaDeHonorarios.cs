/*
 * Declares only None, at int.MinValue, marking a field not yet set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum CobrarImpostoNaNotaDeHonorarios
	{
		None = int.MinValue,
	}
}
