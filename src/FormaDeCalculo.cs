/*
 * Declares only None, int.MinValue; other casts remain unnamed values.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum FormaDeCalculo
	{
		None = int.MinValue,
	}
}
