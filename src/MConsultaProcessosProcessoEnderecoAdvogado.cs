/*
 * Address row of table TEnderecoAdvogado. It has an identity primary key, the cdAdvogadoParte
 * code, a TipoDeEndereco type and the address parts. All address parts, number and postcode
 * included, are strings that stay null until assigned. As strings they keep leading zeros and any
 * punctuation exactly as given. The class declares no Join or DataReference attributes.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TEnderecoAdvogado")]
	public class MConsultaProcessosProcessoEnderecoAdvogado : IMessage
	{
		/// <summary>
		/// Identity key; this and cdAdvogadoParte start at Int32.MinValue rather than 0 until
		/// assigned.
		/// </summary>
		private int _cdEnderecoAdvogado = Int32.MinValue;
		private int _cdAdvogadoParte = Int32.MinValue;
		/// <summary>
		/// Starts at TipoDeEndereco.None until a type is assigned.
		/// </summary>
		private TipoDeEndereco _nrTipo = TipoDeEndereco.None;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private string _dsEstado;
		private string _dsCEP;

		#region Properties

		[PrimaryKey()]
		[Identity()]
		public int cdEnderecoAdvogado
		{
			get
			{
				return _cdEnderecoAdvogado;
			}
			set
			{
				_cdEnderecoAdvogado = value;
			}
		}

		public int cdAdvogadoParte
		{
			get
			{
				return _cdAdvogadoParte;
			}
			set
			{
				_cdAdvogadoParte = value;
			}
		}

		public string dsLogradouro
		{
			get
			{
				return _dsLogradouro;
			}
			set
			{
				_dsLogradouro = value;
			}
		}

		public string dsNumero
		{
			get
			{
				return _dsNumero;
			}
			set
			{
				_dsNumero = value;
			}
		}

		public string dsComplemento
		{
			get
			{
				return _dsComplemento;
			}
			set
			{
				_dsComplemento = value;
			}
		}

		public string dsBairro
		{
			get
			{
				return _dsBairro;
			}
			set
			{
				_dsBairro = value;
			}
		}

		public string dsCidade
		{
			get
			{
				return _dsCidade;
			}
			set
			{
				_dsCidade = value;
			}
		}

		public string dsEstado
		{
			get
			{
				return _dsEstado;
			}
			set
			{
				_dsEstado = value;
			}
		}

		/// <summary>
		/// Held as a string, so a postcode such as "01310-100" keeps its leading zero and hyphen.
		/// </summary>
		public string dsCEP
		{
			get
			{
				return _dsCEP;
			}
			set
			{
				_dsCEP = value;
			}
		}

		public TipoDeEndereco nrTipo
		{
			get
			{
				return _nrTipo;
			}
			set
			{
				_nrTipo = value;
			}
		}
		#endregion

	}
}
