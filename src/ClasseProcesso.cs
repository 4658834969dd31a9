/*
 * Holds just None, int.MinValue, the same marker as Constantes.IntMinValue.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClasseProcesso
	{
		None = int.MinValue,
	}
}
