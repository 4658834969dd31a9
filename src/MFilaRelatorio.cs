/*
 * Describes one report-queue row of TFilaRelatorio as a serializable message with a generated key,
 * an attachment code, a file name and an inclusion date.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable] 
	[DefaultTableName("TFilaRelatorio")]
	public class MFilaRelatorio : IMessage
	{
		/// <summary>
		/// The int and date fields start at PrimitiveMinValues.Int and DateTime.MinValue, while the
		/// file name starts null.
		/// </summary>
		private int _cdFilaRelatorio = PrimitiveMinValues.Int;
		private int _cdAnexo = PrimitiveMinValues.Int;
		private string _dsNomeDoArquivo;
		private DateTime _dtInclusao = DateTime.MinValue;
		[PrimaryKey(), Identity()]
		public int cdFilaRelatorio
		{
			get
			{
				return _cdFilaRelatorio;
			}
			set
			{
				_cdFilaRelatorio = value;
			}
		}

		public int cdAnexo
		{
			get
			{
				return _cdAnexo;
			}
			set
			{
				_cdAnexo = value;
			}
		}

		public string dsNomeDoArquivo
		{
			get
			{
				return _dsNomeDoArquivo;
			}
			set
			{
				_dsNomeDoArquivo = value;
			}
		}

		public DateTime dtInclusao
		{
			get
			{
				return _dtInclusao;
			}
			set
			{
				_dtInclusao = value;
			}
		}
	}
}
