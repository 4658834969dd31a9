using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// An employee's access to a client, as a client lists them in AcessoClienteFuncionario; no
	/// member is read.
	/// </summary>
	[Serializable()]
	public class MAcessoClienteFuncionario : IMessage
	{
	}
}
