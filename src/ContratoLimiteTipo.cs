/*
 * Holds just None, equal to int.MinValue, the messages' unset marker.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContratoLimiteTipo
	{
		None = int.MinValue,
	}
}
