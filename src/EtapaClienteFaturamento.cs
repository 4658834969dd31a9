/*
 * Only None is named, equal to int.MinValue, meaning no value set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum EtapaClienteFaturamento
	{
		None = int.MinValue,
	}
}
