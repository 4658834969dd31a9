/*
 * Only None is named, at int.MinValue; other casts remain unnamed values.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClassificacaoTimesheetCamposSituacao
	{
		None = int.MinValue,
	}
}
