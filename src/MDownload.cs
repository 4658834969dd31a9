/*
 * Describes a file download row of table TDownload, inner-joined to MFuncionarioBase on
 * cdFuncionario so that dsNomeFuncionario is filled from that table's dsNome. Integer codes start
 * at int.MinValue and dtInicioEdicao at DateTime.MinValue. sizeInKBytesText relies on the
 * int.MinValue start to tell that no size was set. Properties marked NoAutoDataLayerFill, among
 * them cdProcesso, cdAndamento, cdDespesa and the two report flags, are left out of the data
 * layer's automatic fill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TDownload")]
	[Join(typeof(MDownload), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
	public class MDownload : IMessage
	{
		/// <summary>
		/// These flags start false explicitly, while the key and size fields further down start at
		/// their MinValue defaults.
		/// </summary>
		private bool _inCheckout = false;
		private string _dsNomeArquivoComPrefixo;
		private string _dsNomeArquivo;
		private string _dsNomeMaquina;
		private string _dsNomeFuncionario;
		private bool _inRelatorio = false;
		private bool _inRelatorioProcessando = false;

		#region Construtor
		public MDownload()
		{
		}
		#endregion

		#region Propriedades
		[PrimaryKey, Identity]
		public int cdDownload
		{
			get
			{
				return this._cdDownload;
			}
			set
			{
				this._cdDownload = value;
			}
		}

		public int cdAnexo
		{
			get
			{
				return this._cdAnexo;
			}
			set
			{
				this._cdAnexo = value;
			}
		}
		public int cdAnexoCompromisso
		{
			get
			{
				return this._cdAnexoCompromisso;
			}
			set
			{
				this._cdAnexoCompromisso = value;
			}
		}

		public int cdFuncionario
		{
			get
			{
				return this._cdFuncionario;
			}
			set
			{
				this._cdFuncionario = value;
			}
		}

		public DateTime dtInicioEdicao
		{
			get
			{
				return this._dtInicioEdicao;
			}
			set
			{
				this._dtInicioEdicao = value;
			}
		}

		public bool inCheckout
		{
			get
			{
				return this._inCheckout;
			}
			set
			{
				this._inCheckout = value;
			}
		}

		public int tamanhoDoArquivo
		{
			get
			{
				return this._tamanhoDoArquivo;
			}
			set
			{
				this._tamanhoDoArquivo = value;
			}
		}

		public string dsNomeArquivo
		{
			get
			{
				return this._dsNomeArquivo;
			}
			set
			{
				this._dsNomeArquivo = value;
			}
		}

		public string dsNomeMaquina
		{
			get
			{
				return this._dsNomeMaquina;
			}
			set
			{
				this._dsNomeMaquina = value;
			}
		}

		public string dsNomeArquivoComPrefixo
		{
			get { return _dsNomeArquivoComPrefixo; }
			set { _dsNomeArquivoComPrefixo = value; }
		}

		/// <summary>
		/// Returns "Indefinido" while tamanhoDoArquivo is int.MinValue. Otherwise integer division
		/// by 1024 truncates, so 1500 bytes shows "1 KB" and 1023 bytes shows "0 KB".
		/// </summary>
		[NoAutoDataLayerFill]
		public string sizeInKBytesText
		{
			get
			{
				int _sizeInKBytes = 0;
				if(this.tamanhoDoArquivo != int.MinValue)
					_sizeInKBytes = (this.tamanhoDoArquivo / 1024);
				else
					return "Indefinido";

				return _sizeInKBytes.ToString() + " KB";
			}
		}

		/// <summary>
		/// Filled through the join from MFuncionarioBase.dsNome rather than from a TDownload
		/// column.
		/// </summary>
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeFuncionario
		{
			get { return _dsNomeFuncionario; }
			set { _dsNomeFuncionario = value; }
		}

		/// <summary>
		/// Marked NoAutoDataLayerFill, as are cdAndamento and cdDespesa below, so its value comes
		/// only from code that sets it.
		/// </summary>
		[NoAutoDataLayerFill]
		public int cdProcesso
		{
			get
			{
				return this._cdProcesso;
			}
			set
			{
				this._cdProcesso = value;
			}
		}

		[NoAutoDataLayerFill]
		public int cdAndamento
		{
			get
			{
				return this._cdAndamento;
			}
			set
			{
				this._cdAndamento = value;
			}
		}

		[NoAutoDataLayerFill]
		public int cdDespesa
		{
			get
			{
				return this._cdDespesa;
			}
			set
			{
				this._cdDespesa = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool inRelatorio
		{
			get { return _inRelatorio; }
			set { _inRelatorio = value; }
		}

		[NoAutoDataLayerFill]
		public bool inRelatorioProcessando
		{
			get { return _inRelatorioProcessando; }
			set { _inRelatorioProcessando = value; }
		}
		#endregion

		#region Campos privados
		private int _cdDownload = int.MinValue;
		private int _cdAnexo = int.MinValue;
		private int _cdAnexoCompromisso = int.MinValue;
		private int _cdFuncionario = int.MinValue;
		private DateTime _dtInicioEdicao = DateTime.MinValue;
		/// <summary>
		/// This default makes sizeInKBytesText report "Indefinido" until a size is assigned.
		/// </summary>
		private int _tamanhoDoArquivo = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private int _cdAndamento = int.MinValue;
		private int _cdDespesa = int.MinValue;
		#endregion
	}
}
