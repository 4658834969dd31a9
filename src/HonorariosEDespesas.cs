/*
 * Honorarios | Despesas gives 1 | 2 = 3, the value of HonorariosEDespesas, and None sits at
 * Int32.MinValue.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum HonorariosEDespesas
	{
		None = Int32.MinValue,
		Honorarios = 1,
		Despesas = 2,
		HonorariosEDespesas = 3,
	}
}
