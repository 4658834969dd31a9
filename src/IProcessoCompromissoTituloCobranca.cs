/*
 * Read-only IMessage tying a process, an originating appointment and a billing title together. It
 * also holds a unique key string, a billing event type, and creation and scheduling dates.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	public interface IProcessoCompromissoTituloCobranca : IMessage
	{
		int cdProcesso { get; }
		int cdCompromissoOrigem { get; }
		int cdTituloCobranca { get; }
		string dsChaveUnica { get; }
		TipoEventoDeCobranca nrTipoEventoDeCobranca { get; }
		DateTime dtCriacao { get; }
		DateTime dtAgendamento { get; }
	}
}
