/*
 * Describes a lawyer address row of table TEnderecoAdvogado as plain stored fields, with no joins
 * or derived properties. cdEnderecoAdvogado is the identity key and cdAdvogadoParte links the
 * address to its owner row. Integer fields start at int.MinValue, strings at null and nrTipo at
 * TipoDeEndereco.None.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TEnderecoAdvogado")]
	public class MEnderecoAdvogado : IMessage
	{
		#region Construtor
		public MEnderecoAdvogado()
		{
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Identity marks this key as assigned by the database on insert.
		/// </summary>
		[PrimaryKey, Identity]
		public int cdEnderecoAdvogado
		{
			get
			{
				return this._cdEnderecoAdvogado;
			}
			set
			{
				this._cdEnderecoAdvogado = value;
			}
		}

		public int cdAdvogadoParte
		{
			get
			{
				return this._cdAdvogadoParte;
			}
			set
			{
				this._cdAdvogadoParte = value;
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

		/// <summary>
		/// Uses the same TipoDeEndereco type as the other address messages and defaults to None.
		/// </summary>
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
		#endregion

		#region Campos privados
		/// <summary>
		/// Unlike MEnderecoParte and MEnderecoCliente11, this type keeps no country or city code;
		/// only the free-text dsCidade and dsEstado are stored.
		/// </summary>
		private int _cdEnderecoAdvogado = int.MinValue;
		private int _cdAdvogadoParte = int.MinValue;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private string _dsEstado;
		private string _dsCEP;
		private TipoDeEndereco _nrTipo = TipoDeEndereco.None;
		#endregion
	}
}
