/*
 * Holds just None, int.MinValue, the value Constantes uses for unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClassificacaoTimesheetTipoObrigatoriedade
	{
		None = int.MinValue,
	}
}
