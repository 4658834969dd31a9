/*
 * Only None is named, equal to int.MinValue, the messages' unset value.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ConfiguracaoNotas
	{
		None = int.MinValue,
	}
}
