/*
 * Members numbered 1 to 3 follow None; no [Flags] attribute is declared.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContratoAplicabilidade
	{
		None = int.MinValue,
		Honorarios = 1,
		Despesas = 2,
		HonorariosEDespesas = 3,
	}
}
