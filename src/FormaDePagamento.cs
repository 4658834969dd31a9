/*
 * Only None is named, at int.MinValue, standing for a field not set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FormaDePagamento
	{
		None = int.MinValue,
	}
}
