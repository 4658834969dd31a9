/*
 * Attachment message types mapped to TAnexo. MAnexoBase declares each column through
 * ColumnAttributes and takes the employee name from a left join on cdArquivista. It also has
 * properties marked NoAutoDataLayerFill for content, upload state and file paths, and two computed
 * properties that format the size and say what the attachment belongs to. MAnexo adds origin
 * columns, and MAnexoCompatibilidade redeclares two of them. Integer and date fields start at
 * int.MinValue or DateTime.MinValue, and the computed properties read int.MinValue as unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

#pragma warning disable 1591

namespace TORMETO.LawOffice.Messages {
	/// <summary>
	/// XmlInclude lets XmlSerializer handle MAnexo and MAnexoComBytes where MAnexoBase is declared;
	/// the join supplies dsNomeArquivista.
	/// </summary>
	[
	DefaultTableName( "TAnexo" ),
	Join( typeof(MAnexoBase), "cdArquivista", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario" ),
	XmlInclude( typeof(MAnexo) ),
	XmlInclude( typeof(MAnexoComBytes) )
	]
	[Serializable]
	public class MAnexoBase : IMessage
	{
		// ID DO ANDAMENTO DE CLIENTE APLICA - SE O ARQUIVO TIVER CORRESPONDENTE EM ANDAMENTOS DO CLIENTE
		[ColumnAttributes( "cdAndamentoDeCliente", typeof( int ), isColumnNullable: false )]
		public int cdAndamentoDeCliente { get { return _cdAndamentoDeCliente; } set { _cdAndamentoDeCliente = value; } }

		[NoAutoDataLayerFill]
		public bool Uploaded { get { return _uploaded; } set { _uploaded = value; } }

		/// <summary>
		/// Base64, ContentType, Uploaded and RotacionarImagem are plain carriers with no logic in
		/// this class.
		/// </summary>
		[NoAutoDataLayerFill]
		public string Base64 { get { return _base64; } set { _base64 = value; } }

		[NoAutoDataLayerFill]
		public bool RotacionarImagem { get { return rotacionarImagem; } set { rotacionarImagem = value; } }
		
		[NoAutoDataLayerFill]
		public string ContentType { get { return _contentType; } set { _contentType = value; } }

		private int _cdAndamentoDeCliente = int.MinValue;
        /// <summary>
        /// Backed by _IsAnexoDeSerie, a shorter name than the property.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool IsAnexoDeSerieEmOcorrencia { get { return _IsAnexoDeSerie; } set { _IsAnexoDeSerie = value; } }

        [NoAutoDataLayerFill]
        public bool IsAnexoDeSerieReferenciadoPorExcecaoPaga { get { return _IsAnexoDeSerieReferenciadoPorExcecaoPaga; } set { _IsAnexoDeSerieReferenciadoPorExcecaoPaga = value; } }

		[PrimaryKey, Identity]
		[ColumnAttributes( "cdAnexo", typeof( int ), isColumnNullable: false )]
		public int cdAnexo { get { return _cdAnexo; } set { _cdAnexo = value; } }
		[ColumnAttributes( "dsKeyName", typeof( string ), isColumnNullable: false )]
		public string dsKeyName { get { return _dsKeyName; } set { _dsKeyName = value; } }
		[ColumnAttributes( "cdProcesso", typeof( int ), isColumnNullable: false )]
		public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
		[ColumnAttributes( "cdAndamento", typeof( int ), isColumnNullable: false )]
		public int cdAndamento { get { return _cdAndamento; } set { _cdAndamento = value; } }
		[ColumnAttributes( "cdArquivista", typeof( int ), isColumnNullable: false )]
		public int cdArquivista { get { return _cdArquivista; } set { _cdArquivista = value; } }
		/// <summary>
		/// Filled from dsNome of the employee joined on cdArquivista.
		/// </summary>
		[DataReference( typeof( MFuncionarioBase ), "dsNome" )]
		[ColumnAttributes( "dsNomeArquivista", typeof( string ), isColumnNullable: false )]
		public string dsNomeArquivista { get { return _dsNomeArquivista; } set { _dsNomeArquivista = value; } }
		[ColumnAttributes( "dtArquivamento", typeof( DateTime ), isColumnNullable: false )]
		public DateTime dtArquivamento { get { return _dtArquivamento; } set { _dtArquivamento = value; } }
		[ColumnAttributes( "cdDespesa", typeof( int ), isColumnNullable: false )]
		public int cdDespesa { get { return _cdDespesa; } set { _cdDespesa = value; } }
		[ColumnAttributes( "dsNome", typeof( string ), isColumnNullable: false )]
		public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
		[ColumnAttributes( "dtAnexo", typeof( DateTime ), isColumnNullable: false )]
		public DateTime dtAnexo { get { return _dtAnexo; } set { _dtAnexo = value; } }
		[ColumnAttributes( "dsNomeArquivo", typeof( string ), isColumnNullable: false )]
		public string dsNomeArquivo { get { return _dsNomeArquivo; } set { _dsNomeArquivo = value; } }
		[ColumnAttributes( "dsTipoConteudo", typeof( string ), isColumnNullable: false )]
		public string dsTipoConteudo { get { return _dsTipoConteudo; } set { _dsTipoConteudo = value; } }
		[ColumnAttributes( "sizeInBytes", typeof( int ), isColumnNullable: false )]
		public int sizeInBytes { get { return _sizeInBytes; } set { _sizeInBytes = value; } }
		[ColumnAttributes( "nrSerie", typeof( int ), isColumnNullable: false )]
		public int nrSerie { get { return _nrSerie; } set { _nrSerie = value; } }

		/// <summary>
		/// Unlike its neighbours, it has neither ColumnAttributes nor NoAutoDataLayerFill.
		/// </summary>
		public string dsFailedUploadFilePath { get { return _dsFailedUploadFilePath; } set { _dsFailedUploadFilePath = value; } }

		int _cdAnexo = int.MinValue;
		int _cdProcesso = int.MinValue;
		int _cdAndamento = int.MinValue;
		int _cdArquivista = int.MinValue;
		int _cdDespesa = int.MinValue;
		DateTime _dtArquivamento = DateTime.MinValue;
		DateTime _dtAnexo = DateTime.MinValue;
		int _sizeInBytes = int.MinValue;
		int _nrSerie = int.MinValue;

		/// <summary>
		/// Empty when sizeInBytes is unset. Otherwise it divides by 1024 as a float and formats
		/// with "F", whose digit count comes from the current culture. Example: 1536 bytes gives
		/// 1.5, shown as "1.50" when that count is two.
		/// </summary>
		[NoAutoDataLayerFill]
		public string sizeInKBytesText { get { return sizeInBytes != int.MinValue ? string.Format("{0:F}", sizeInBytes / 1024f) : ""; } }

		[NoAutoDataLayerFill]
		public string pathOfFile { get { return _pathOfFile; } set { _pathOfFile = value; } }

		[NoAutoDataLayerFill]
		public byte[] dnArquivo { get { return _dnArquivo; } set { _dnArquivo = value; } }
		/// <summary>
		/// Applies to dsReferenteA below the blank line. It checks ids in a fixed order, andamento,
		/// then despesa, then processo, and returns the first that is set, or "" if none is.
		/// Example: with both cdAndamento and cdProcesso set, it returns "Andamento".
		/// </summary>
		[NoAutoDataLayerFill]

		public string dsReferenteA {
			get {
				return
					this.cdAndamento != int.MinValue ? "Andamento" :
					this.cdDespesa != int.MinValue ? "Despesa" :
					this.cdProcesso != int.MinValue ? "Processo" :
					"";
			}
		}
		/// <summary>
		/// One line with the id, content type, name and file name; the byte content in dnArquivo is
		/// not included.
		/// </summary>
		public override string ToString()
		{
			return String.Format( "cdAnexo: {0}, dsTipoConteudo: {1}, dsNome: {2}, dsNomeArquivo: {3}"
								, cdAnexo, dsTipoConteudo, dsNome, dsNomeArquivo );
		}

		string _dsNomeArquivista;
		string _dsNome;
		string _dsNomeArquivo;
		string _dsTipoConteudo;
		string _pathOfFile;
		byte[] _dnArquivo;
		string _dsKeyName;
		bool _IsAnexoDeSerie;
		bool _IsAnexoDeSerieReferenciadoPorExcecaoPaga;
		string _dsFailedUploadFilePath;
		string _base64;
		bool rotacionarImagem;
		string _contentType;
		bool _uploaded;
	}

	/// <summary>
	/// Adds origin type, origin control id and series date to the base columns; dtSerie is the only
	/// one without ColumnAttributes.
	/// </summary>
	[
	DefaultTableName( "TAnexo" ),
	XmlInclude( typeof(MAnexoCompatibilidade) ),
	]
	[Serializable]
	public class MAnexo : MAnexoBase
	{
		[ColumnAttributes( "nrTipoOrigem", typeof( int ), isColumnNullable: false )]
		public int nrTipoOrigem { get { return _nrTipoOrigem; } set { _nrTipoOrigem = value; } }
		public DateTime dtSerie { get { return _dtSerie; } set { _dtSerie = value; } }
		[ColumnAttributes( "cdControleOrigem", typeof( int ), isColumnNullable: false )]
		public int cdControleOrigem { get { return _cdControleOrigem; } set { _cdControleOrigem = value; } }

		int _nrTipoOrigem = int.MinValue;
		DateTime _dtSerie = DateTime.MinValue;
		int _cdControleOrigem = int.MinValue;
	}
	
	[
	DefaultTableName( "TAnexo" )
	]
	[Serializable]
	public class MAnexoCompatibilidade : MAnexo
	{
		/// <summary>
		/// new hides the MAnexo property and forwards to it, so both share one field; the only
		/// difference is the added NoAutoDataLayerFill. Calls through an MAnexo-typed reference
		/// still reach the base declaration, because the property is not virtual.
		/// </summary>
		[NoAutoDataLayerFill]
		public new int nrTipoOrigem { get { return base.nrTipoOrigem; } set { base.nrTipoOrigem = value; } }
		[NoAutoDataLayerFill]
		public new int cdControleOrigem { get { return base.cdControleOrigem; } set { base.cdControleOrigem = value; } }
	}
}
