/*
 * Declares only None, at int.MinValue; other casts remain unnamed values.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum ContratoReembolsoKM
	{
		None = int.MinValue,
	}
}
