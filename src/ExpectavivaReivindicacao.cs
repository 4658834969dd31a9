/*
 * Declared in TORMETO.LawOffice, not Messages; members 1 to 3 carry [Description] display texts.
 */
using System;
using System.ComponentModel;

namespace TORMETO.LawOffice
{
	public enum ExpectavivaReivindicacao
	{
		None = int.MinValue,
		[Description("Remoto")]
		Remoto = 1,
		[Description("Possível")]
		Possivel = 2,
		[Description("Provável")]
		Provavel = 3,
	}
}
