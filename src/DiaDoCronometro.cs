/*
 * Holds just None, int.MinValue, marking a field not yet set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum DiaDoCronometro
	{
		None = int.MinValue,
	}
}
