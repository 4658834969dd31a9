/*
 * Declares only None, equal to int.MinValue, the messages' unset value.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FormaGarantia
	{
		None = int.MinValue,
	}
}
