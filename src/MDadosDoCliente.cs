/*
 * Maps a TCliente row with two left joins on cdCliente. The first goes to
 * MContato.cdPessoaJuridica and ties dsContato to its dsNome. The second goes to
 * MEnderecoCliente.cdCliente and ties dsCidade and dsEstado to that type. The stored dsCPFCNPJ is
 * formatted on read by dsCPFCNPJFormatado, and Areas holds an MAreasDoCLiente array that is null
 * until assigned.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TCliente")]
	[JoinAttribute(typeof(MDadosDoCliente), "cdCliente", JoinType.Left, typeof(MContato), "cdPessoaJuridica")]
	[JoinAttribute(typeof(MDadosDoCliente), "cdCliente", JoinType.Left, typeof(MEnderecoCliente), "cdCliente")]
	public class MDadosDoCliente : TORMETO.Framework.IMessage
	{
		int _cdCliente = int.MinValue;
		int _cdEscritorio = int.MinValue;
		int _nrCliente = int.MinValue;
		string _dsNome;
		string _dsApelido;
		string _dsCPFCNPJ;
		string _dsEmail;
		string _dsContato;
		string _dsCidade;
		string _dsEstado;
		MAreasDoCLiente[] _areas;

		[PrimaryKey, Identity]
		public int cdCliente
		{ 
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		public int nrCliente
		{ 
			get { return _nrCliente; }
			set { _nrCliente = value; }
		}

		public int cdEscritorio
		{ 
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public string dsNome
		{ 
			get { return _dsNome; }
			set { _dsNome = value; }
		}

		public string dsApelido
		{ 
			get { return _dsApelido; }
			set { _dsApelido = value; }
		}

		/// <summary>
		/// Returns null for a null value. An 11-character value goes to
		/// FormatDataHelper.FormataCPF, and every other length, including empty, goes to
		/// FormataCNPJ, so the choice rests on length alone and not on the characters.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsCPFCNPJFormatado
		{
			get
			{
				if (_dsCPFCNPJ == null)
					return null;

				return _dsCPFCNPJ.Length == 11
					? FormatDataHelper.FormataCPF(_dsCPFCNPJ)
					: FormatDataHelper.FormataCNPJ(_dsCPFCNPJ);
			}
		}

		public string dsCPFCNPJ
		{ 
			get { return _dsCPFCNPJ; }
			set { _dsCPFCNPJ = value; }
		}

		public string dsEmail
		{ 
			get { return _dsEmail; }
			set { _dsEmail = value; }
		}

		[DataReference(typeof(MContato), "dsNome")]
		public string dsContato
		{ 
			get { return _dsContato; }
			set { _dsContato = value; }
		}

		[DataReference(typeof(MEnderecoCliente), "dsCidade")]
		public string dsCidade
		{ 
			get { return _dsCidade; }
			set { _dsCidade = value; }
		}

		[DataReference(typeof(MEnderecoCliente), "dsEstado")]
		public string dsEstado
		{ 
			get { return _dsEstado; }
			set { _dsEstado = value; }
		}

		public MAreasDoCLiente[] Areas
		{ 
			get { return _areas; }
			set { _areas = value; }
		}
	}
}
