/*
 * Records one import in TTarifacaoImportacao: the employee key, the import date, the parameter set
 * key and a file name. XmlInclude registers an extra type with XmlSerializer so that type is
 * accepted when this one is serialized.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TTarifacaoImportacao")]
	[XmlInclude(typeof(MTarifacaoSimples))]
	public class MTarifacaoImportacao : IMessage
	{

		#region Membros Private
		
		private int _cdTarifacaoImportacao = int.MinValue;
		private int _cdFuncionario = int.MinValue;
		private DateTime _dtImportacao = DateTime.MinValue;
		/// <summary>
		/// Matches the same-named primary key of MTarifacaoParametro.
		/// </summary>
		private int _cdTarifacaoParametro = int.MinValue;
		private string _dsNomeArquivo;
		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarifacaoImportacao
		{
			get { return _cdTarifacaoImportacao; }
			set { _cdTarifacaoImportacao = value; }
		}
		
		public Int32 cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}


		public DateTime dtImportacao
		{
			get { return _dtImportacao; }
			set { _dtImportacao = value; }
		}
		
		public Int32 cdTarifacaoParametro
		{
			get { return _cdTarifacaoParametro; }
			set { _cdTarifacaoParametro = value; }
		}
		
		public String dsNomeArquivo
		{
			get { return _dsNomeArquivo; }
			set { _dsNomeArquivo = value; }
		}
		#endregion
		
		#region Atributos Não-Persistíveis
		/// <summary>
		/// Auto-property with no backing field, starting null; it is marked NoAutoDataLayerFill,
		/// unlike the other properties of this class.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsTipoTarifador { get; set; }
		#endregion
		#endregion
	}
}
