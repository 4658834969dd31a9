/*
 * Only None exists, int.MinValue, the value Constantes uses for unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContratoSituacao
	{
		None = int.MinValue,
	}
}
