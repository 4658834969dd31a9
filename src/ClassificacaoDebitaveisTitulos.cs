/*
 * Only None exists here, at int.MinValue, standing for a field not set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClassificacaoDebitaveisTitulos
	{
		None = int.MinValue,
	}
}
