/*
 * None is int.MinValue, meaning unset; ValorBruto, the only other member, is 1.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ConfiguracaoRemuneracao
	{
		None = int.MinValue,
		ValorBruto = 1,
	}
}
