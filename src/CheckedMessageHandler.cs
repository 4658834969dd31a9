using System;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Raised when a message is selected or unselected; the second argument is the message itself.
	/// </summary>
	public delegate void CheckedMessageHandler(object sender, MMONFechamentoOnlineEventoBase mensagem);
}
