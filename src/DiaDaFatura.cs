/*
 * Declares only None, equal to int.MinValue, the messages' unset value.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum DiaDaFatura
	{
		None = int.MinValue,
	}
}
