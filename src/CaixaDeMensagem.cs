/*
 * Declares only None, at int.MinValue, the messages' value for unset fields.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum CaixaDeMensagem
	{
		None = int.MinValue,
	}
}
