/*
 * Only None is named, at int.MinValue, the same as Constantes.IntMinValue.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FormatoItemRegistro
	{
		None = int.MinValue,
	}
}
