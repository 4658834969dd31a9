using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Representa um container para guardar os dados de um caso apra ser mostrada no histórico de um contato
	/// </summary>
	[DefaultTableName("TAndamento")]
	public class MHistoricoDeCasoEmAndamento : IMessage
	{
		/// <summary>
		/// This maps onto TAndamento but only carries the id, the case and the inclusion date used
		/// in a contact's history.
		/// </summary>
		int _cdAndamento = Int32.MinValue;
		int _cdProcesso = Int32.MinValue;
		DateTime _dtInclusao = DateTime.MinValue;

		/// <summary>
		/// Id do andamento desse caso
		/// </summary>
		[PrimaryKey, Identity]
		public Int32 cdAndamento
		{
			get { return this._cdAndamento; }
			set { this._cdAndamento = value; }
		}

		/// <summary>
		/// Id do caso
		/// </summary>
		public Int32 cdProcesso 
		{
			get { return this._cdProcesso; }
			set { this._cdProcesso = value; }
		}

		/// <summary>
		///  Data de isnerção
		/// </summary>
		public DateTime dtInclusao 
		{
			get { return this._dtInclusao; }
			set { this._dtInclusao = value; }
		}
	}
}
