/*
 * Only None is named, equal to int.MinValue, meaning no value set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ClasseDeUpload
	{
		None = int.MinValue,
	}
}
