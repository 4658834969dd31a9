/*
 * Holds just None, at int.MinValue, standing for a field not set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum CriterioDeCobranca
	{
		None = int.MinValue,
	}
}
