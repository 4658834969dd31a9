/*
 * Holds just None, at int.MinValue, the messages' marker for unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FiltroAgenda
	{
		None = int.MinValue,
	}
}
