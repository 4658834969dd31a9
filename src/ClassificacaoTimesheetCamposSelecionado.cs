/*
 * Declares only None, equal to int.MinValue, the messages' unset marker.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClassificacaoTimesheetCamposSelecionado
	{
		None = int.MinValue,
	}
}
