/*
 * Describes a client address row of table TEnderecoCliente for the framework's data layer.
 * MEnderecoCliente11 holds the stored columns. Its Join attributes let the data layer fill dsPais,
 * flDefault and dsIdioma from the country and language tables. MEnderecoCliente extends it with
 * one more integer, cdUFSAP. Two read-only properties marked NoAutoDataLayerFill build display
 * text from the stored parts each time they are read. Integer codes start at int.MinValue and
 * strings at null.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Uses the same table name as its base and adds cdUFSAP. XmlInclude names MEnderecoCliente11
	/// to the XmlSerializer for this type.
	/// </summary>
	[Serializable]
	[DefaultTableName("TEnderecoCliente")]
	[XmlInclude(typeof(MEnderecoCliente11))]
	public class MEnderecoCliente : MEnderecoCliente11
	{
		public int cdUFSAP
		{
			get
			{
				return this._cdUFSAP;
			}
			set
			{
				if(this._cdUFSAP == value)
					return;

				this._cdUFSAP = value;
			}
		}

		private int _cdUFSAP = Int32.MinValue;
	}

	/// <summary>
	/// Both joins are inner joins, cdPais to MPais and cdIdioma to MIdioma. A joined query
	/// therefore yields only addresses whose country and language codes both match rows in those
	/// tables.
	/// </summary>
	[Serializable]
	[DefaultTableName("TEnderecoCliente")]
	[Join(typeof(MEnderecoCliente), "cdPais", JoinType.Inner, typeof(MPais), "cdPais"),
	Join(typeof(MEnderecoCliente), "cdIdioma", JoinType.Inner, typeof(MIdioma), "cdIdioma")]
	public class MEnderecoCliente11 : IMessage
	{
		#region Construtor
		public MEnderecoCliente11()
		{
		}
		#endregion

		#region Propriedades
		[PrimaryKey, Identity]
		public int cdEnderecoCliente
		{
			get
			{
				return this._cdEnderecoCliente;
			}
			set
			{
				this._cdEnderecoCliente = value;
			}
		}

		public int cdCliente
		{
			get
			{
				return this._cdCliente;
			}
			set
			{
				this._cdCliente = value;
			}
		}

		public string dsLogradouro
		{
			get
			{
				return this._dsLogradouro;
			}
			set
			{
				this._dsLogradouro = value;
			}
		}

		public string dsNumero
		{
			get
			{
				return this._dsNumero;
			}
			set
			{
				this._dsNumero = value;
			}
		}

		public string dsComplemento
		{
			get
			{
				return this._dsComplemento;
			}
			set
			{
				this._dsComplemento = value;
			}
		}

		public string dsBairro
		{
			get
			{
				return this._dsBairro;
			}
			set
			{
				this._dsBairro = value;
			}
		}

		public int cdCidade
		{
			get
			{
				return this._cdCidade;
			}
			set
			{
				this._cdCidade = value;
			}
		}

		public string dsCidade
		{
			get
			{
				return this._dsCidade;
			}
			set
			{
				this._dsCidade = value;
			}
		}

		public string dsEstado
		{
			get
			{
				return this._dsEstado;
			}
			set
			{
				this._dsEstado = value;
			}
		}

		public int cdPais
		{
			get
			{
				return this._cdPais;
			}
			set
			{
				this._cdPais = value;
			}
		}

		public int cdIdioma
		{
			get
			{
				return this._cdIdioma;
			}
			set
			{
				this._cdIdioma = value;
			}
		}

		/// <summary>
		/// Filled from MIdioma.dsIdioma through the join, not from a TEnderecoCliente column.
		/// </summary>
		[DataReference(typeof(MIdioma), "dsIdioma")]
		public string dsIdioma
		{
			get
			{
				return this._dsIdioma;
			}
			set
			{
				this._dsIdioma = value;
			}
		}

		[DataReference(typeof(MPais), "dsPais")]
		public string dsPais
		{
			get
			{
				return this._dsPais;
			}
			set
			{
				this._dsPais = value;
			}
		}

		/// <summary>
		/// Read from the joined MPais row, so it describes the country, not this address.
		/// </summary>
		[DataReference(typeof(MPais), "flDefault")]
		public bool flDefault
		{
			get
			{
				return this._flDefault;
			}
			set
			{
				this._flDefault = value;
			}
		}

		public string dsCEP
		{
			get
			{
				return this._dsCEP;
			}
			set
			{
				this._dsCEP = value;
			}
		}

		public bool inEnderecoCorrespondencia
		{
			get
			{
				return this._inEnderecoCorrespondencia;
			}
			set
			{
				this._inEnderecoCorrespondencia = value;
			}
		}

		public TipoDeEndereco nrTipo
		{
			get
			{
				return this._nrTipo;
			}
			set
			{
				this._nrTipo = value;
			}
		}

		/// <summary>
		/// Appends each part only when it differs from the empty string. A null part still passes
		/// that test and adds only its separator. Example: dsLogradouro "Rua A", dsNumero "10" and
		/// dsComplemento "" give " Rua A, 10", leading space included.
		/// </summary>
		[NoAutoDataLayerFill]
		public string EnderecoExibicaoLista
		{
			get
			{
				string endereco = "";
				if (this._dsLogradouro != "")
					endereco += (" " + this._dsLogradouro);
				if (this._dsNumero != "")
					endereco += ", " + this._dsNumero;
				if (this._dsComplemento != "")
					endereco += " - " + this._dsComplemento;
				return endereco;
			}
		}

		[NoAutoDataLayerFill]
		public string dsEnderecoFormatado
		{
			get
			{
				// String.Format writes null parts as empty text, and \r\n splits the street line
				// from the CEP line. For cdPais 1, a trimmed CEP of six or more characters gets a
				// hyphen after the fifth, so "01310100" becomes "01310-100". Shorter ones are only
				// trimmed, and a null CEP becomes empty. The country name is appended after a
				// space only when cdPais is not 1.
				return String.Format("{0}, {1}, {2} {3}  \r\nCEP: {4} - {5}, {6}{7}",
					dsLogradouro,
					dsNumero,
					dsComplemento,
					dsBairro,
					(cdPais == 1 && dsCEP != null && dsCEP.Trim().Length >= 6) ? dsCEP.Trim().Insert(5, "-") : (dsCEP != null ? dsCEP.Trim() : ""),
					dsCidade,
					dsEstado,
					(cdPais != 1) ? " "+ dsPais : "");
			}
		}
		#endregion

		#region Campos privados
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private string _dsEstado;
		private string _dsPais;
		private string _dsIdioma;
		private bool _flDefault;
		private string _dsCEP;
		private bool _inEnderecoCorrespondencia;
		private int _cdEnderecoCliente = int.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdPais = int.MinValue;
		private int _cdIdioma = int.MinValue;
		private TipoDeEndereco _nrTipo = TipoDeEndereco.None;
		private int _cdCidade = int.MinValue;
		#endregion
	}
}
