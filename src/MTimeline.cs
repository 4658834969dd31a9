/*
 * Describes one timeline item as an IMessage. Each auto-property carries a ColumnAttributes entry
 * that gives a column name equal to the property name, a type and false. The item fields cover the
 * entry itself (id, text, type as a number and as text, date, agenda type and title) and the
 * IDCaso, TituloCaso, NumeroExterno and ClasseCaso values.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;


namespace TORMETO.LawOffice.Messages
{
	public class MTimeline : IMessage
	{
		#region Propriedades
		/// <summary>
		/// Unlike the table messages, this class has no DefaultTableName, and its columns are
		/// described one by one.
		/// </summary>
		[ColumnAttributes("IDItem", typeof(Int32), false)]
		public Int32 IDItem { get; set; }

		[ColumnAttributes("TextoItem", typeof(String), false)]
		public String TextoItem { get; set; }

		[ColumnAttributes("TipoItem", typeof(Int32), false)]
		public Int32 TipoItem { get; set; }

		[ColumnAttributes("TipoItemString", typeof(String), false)]
		public String TipoItemString { get; set; }

		[ColumnAttributes("DataItem", typeof(DateTime), false)]
		public DateTime DataItem { get; set; }

		[ColumnAttributes("TipoItemAgenda", typeof(Int32), false)]
		public Int32 TipoItemAgenda { get; set; }

		[ColumnAttributes("Titulo", typeof(String), false)]
		public String Titulo { get; set; }
        
		[ColumnAttributes("IDCaso", typeof(String), false)]
		public Int32 IDCaso { get; set; }

		[ColumnAttributes("TituloCaso", typeof(String), false)]
		public String TituloCaso { get; set; }

		[ColumnAttributes("NumeroExterno", typeof(String), false)]
		public String NumeroExterno { get; set; }
        
		[ColumnAttributes("ClasseCaso", typeof(String), false)]
		public String ClasseCaso { get; set; }

		#endregion
	}
}
