/*
 * Only None is named, at int.MinValue, meaning no value set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContratoLiberacaoAplicabilidade
	{
		None = int.MinValue,
	}
}
