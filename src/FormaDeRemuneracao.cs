/*
 * Members numbered 1 to 4 follow None, which is int.MinValue for unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FormaDeRemuneracao
	{
		None = int.MinValue,
		ValorFixoMensal = 1,
		ValorFixoPorHora = 2,
		FracaoSobreCliente = 3,
		FracaoSobreProcesso = 4,
	}
}
