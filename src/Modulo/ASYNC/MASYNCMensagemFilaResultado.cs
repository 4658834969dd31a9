/*
 * Result record for a queued job, pairing cdFila with a content string. It follows the same
 * pattern of field wrappers, shallow Clone and ToString as the queue message.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.ASYNC
{
	[Serializable]
	public class MASYNCMensagemFilaResultado : IMessage, ICloneable
	{
		[ColumnAttributes("cdFila", typeof(int), false)]
		public int cdFila
		{
			get
			{
				return this._cdFila;
			}
			set
			{
				this._cdFila = value;
			}
		}

		[ColumnAttributes("dsConteudo", typeof(string), false)]
		public string dsConteudo
		{
			get
			{
				return this._dsConteudo;
			}
			set
			{
				this._dsConteudo = value;
			}
		}

		public virtual MASYNCMensagemFilaResultado Clone()
		{
			return (MASYNCMensagemFilaResultado)this.MemberwiseClone();
		}

		object ICloneable.Clone()
		{
			return this.MemberwiseClone();
		}

		public override string ToString()
		{
			return string.Format("cdFila: {0}, dsConteudo: {1} ", this.cdFila, this.dsConteudo);
		}

		/// <summary>
		/// Stays Int32.MinValue until a queue key is assigned.
		/// </summary>
		private int _cdFila = int.MinValue;

		private string _dsConteudo;
	}
}
