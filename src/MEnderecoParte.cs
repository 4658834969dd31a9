/*
 * Describes a party address row of table TEnderecoParte. Its single inner join, cdPais to MPais,
 * lets the data layer fill dsPais with the country name. A joined query therefore returns only
 * addresses whose cdPais matches an MPais row. Besides the free-text city and state, it stores the
 * numeric codes cdPais and cdCidade. Keys start at int.MinValue and nrTipo at TipoDeEndereco.None.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TEnderecoParte")]
	[Join(typeof(MEnderecoParte), "cdPais", JoinType.Inner, typeof(MPais), "cdPais")]
	public class MEnderecoParte : IMessage
	{
		#region Construtor
		public MEnderecoParte()
		{
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Identity key assigned by the database on insert.
		/// </summary>
		[PrimaryKey, Identity]
		public int cdEnderecoParte
		{
			get
			{
				return this._cdEnderecoParte;
			}
			set
			{
				this._cdEnderecoParte = value;
			}
		}

		public int cdParte
		{
			get
			{
				return this._cdParte;
			}
			set
			{
				this._cdParte = value;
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

		/// <summary>
		/// Filled from MPais.dsPais through the join, not stored in TEnderecoParte.
		/// </summary>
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
		#endregion

		#region Campos privados
		private int _cdEnderecoParte = int.MinValue;
		private int _cdParte = int.MinValue;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private string _dsEstado;
		private string _dsCEP;
		private TipoDeEndereco _nrTipo = TipoDeEndereco.None;
		/// <summary>
		/// These have no initializer, so cdPais and cdCidade start at 0 rather than at the
		/// int.MinValue used by the keys above. Code that tests for int.MinValue will not see them
		/// as unset.
		/// </summary>
		private int _cdPais;
		private int _cdCidade;
		private string _dsPais;
		#endregion
	}
}
