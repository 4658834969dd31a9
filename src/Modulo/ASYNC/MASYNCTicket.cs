/*
 * Record holding a single Ticket number column. Ticket starts at Int32.MinValue, and Clone gives a
 * shallow copy like the other ASYNC records.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.ASYNC
{
	[Serializable]
	public class MASYNCTicket : IMessage, ICloneable
	{
		[ColumnAttributes("Ticket", typeof(int), false)]
		public int Ticket
		{
			get
			{
				return this._Ticket;
			}
			set
			{
				this._Ticket = value;
			}
		}

		/// <summary>
		/// MemberwiseClone copies the single int, so the copy is fully independent of the original.
		/// </summary>
		public virtual MASYNCTicket Clone()
		{
			return (MASYNCTicket)this.MemberwiseClone();
		}

		object ICloneable.Clone()
		{
			return this.MemberwiseClone();
		}

		public override string ToString()
		{
			return string.Format("Ticket: {0} ", this.Ticket);
		}

		private int _Ticket = int.MinValue;
	}
}
