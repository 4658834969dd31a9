/*
 * MiddleLeft is 1; None, at int.MinValue, stands for no alignment set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContentAlignmentLO
	{
		None = int.MinValue,
		MiddleLeft = 1,
	}
}
