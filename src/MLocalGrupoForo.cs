/*
 * Holds one row of the TSISLocalGrupoForo table: a key, a name, address parts and a group name,
 * each a plain get/set property over its own field. dsEnderecoFormatado builds a single address
 * line from the parts. It reads the backing fields directly and stores nothing, so it reflects
 * whatever is set at the moment it is read.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TSISLocalGrupoForo")]
	[Serializable]
	[Nolock]
	public class MLocalGrupoForo : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Starts at int.MinValue until a key is assigned or loaded.
		/// </summary>
		private int _cdLocalGrupoForo = int.MinValue;
		private string _Nome;
		private string _Logradouro;
		private string _Numero;
		private string _Complemento;
		private string _Bairro;
		private string _Cidade;
		private string _CEP;
		private string _UF;
		private string _dsNomeGrupo;
		[PrimaryKey()]
		public int cdLocalGrupoForo
		{
			get
			{
				return _cdLocalGrupoForo;
			}
			set
			{
				_cdLocalGrupoForo = value;
			}
		}
		public string dsNome
		{
			get
			{
				return _Nome;
			}
			set
			{
				_Nome = value;
			}
		}
		public string dsLogradouro
		{
			get
			{
				return _Logradouro;
			}
			set
			{
				_Logradouro = value;
			}
		}
		public string nrNumero
		{
			get
			{
				return _Numero;
			}
			set
			{
				_Numero = value;
			}
		}
		public string dsComplemento
		{
			get
			{
				return _Complemento;
			}
			set
			{
				_Complemento = value;
			}
		}
		public string dsBairro
		{
			get
			{
				return _Bairro;
			}
			set
			{
				_Bairro = value;
			}
		}
		public string dsCidade
		{
			get
			{
				return _Cidade;
			}
			set
			{
				_Cidade = value;
			}
		}
		public string nrCEP
		{
			get
			{
				return _CEP;
			}
			set
			{
				_CEP = value;
			}
		}
		public string cdUF
		{
			get
			{
				return _UF;
			}
			set
			{
				_UF = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string dsNomeGrupo
		{
			get
			{
				return _dsNomeGrupo;
			}
			set
			{
				_dsNomeGrupo = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string dsEnderecoFormatado
		{
			get
			{
				// Each part is appended with its own separator only when it differs from "", so
				// the result begins with a space. For example, Logradouro "Rua A", Numero "10",
				// Complemento "", Bairro "B", Cidade "C" and UF "SP" give " Rua A, 10 - B - C -
				// SP".
				string result = "";
				if (_Logradouro != "")
				{
					result = result + " " + _Logradouro;
				}
				if (_Numero != "")
				{
					result = result + ", " + _Numero;
				}
				if (_Complemento != "")
				{
					result = result + " - " + _Complemento;
				}
				if (_Bairro != "")
				{
					result = result + " - " + _Bairro;
				}
				if (_Cidade != "")
				{
					result = result + " - " + _Cidade;
				}
				if (_UF != "")
				{
					result = result + " - " + _UF;
				}
				return result;
			}
		}
	}
}
