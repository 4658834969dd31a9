using System;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Raised when the date or the currency of an event changes, with the event's currency.
	/// </summary>
	public delegate void EventoAlterado(object sender, Moeda moeda);
}
