/*
 * A report row for the process list: an MProcesso extended with forum, client address, client
 * phone, folder and progress data, plus three IComparer classes that order rows. The class-level
 * left joins go from the process to its judicial/administrative record and on to MForo. They also
 * go from the client code to MEnderecoCliente, then MPais, and to MTelefoneCliente. Properties
 * marked DataReference read their columns from those joins. Properties marked NoAutoDataLayerFill
 * hold text and lists set by assignment. Computed getters build display strings, and the comparers
 * sort by client, by forum order key or by employee.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcessoJudicialAdministrativo), "cdForo", TORMETO.Framework.Data.JoinType.Left, typeof(MForo), "cdForo")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MEnderecoCliente), "cdPais", TORMETO.Framework.Data.JoinType.Left, typeof(MPais), "cdPais")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcesso), "cdCliente", TORMETO.Framework.Data.JoinType.Left, typeof(MEnderecoCliente), "cdCliente")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcesso), "cdCliente", TORMETO.Framework.Data.JoinType.Left, typeof(MTelefoneCliente), "cdCliente")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcesso), "cdProcesso", TORMETO.Framework.Data.JoinType.Left, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
	[DefaultTableName("TProcesso")]
	
	public class MRelListaProcesso : MProcesso
	{
		/// <summary>
		/// Numeric fields use int.MinValue as the unset marker, and dtInclusao uses
		/// DateTime.MinValue. dsTelefoneFormatado relies on this marker to skip missing parts.
		/// </summary>
		private int _cdForo = int.MinValue;
		public int _cdGrupoForo = int.MinValue;
		public int _cdOrdenacao = int.MinValue;
		private string _ordenacao;
		private int _nrPasta = int.MinValue;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private string _dsEstado;
		private string _dsPais;
		private int _nrCodigoPais = int.MinValue;
		private int _nrDDD = int.MinValue;
		private int _nrTelefone = int.MinValue;
		private int _nrExtensao = int.MinValue;
		private string _dsAndamento;
		private string _dsAndamentoContinuacao;
		private DateTime _dtInclusao = DateTime.MinValue;
		/// <summary>
		/// The arrays of progress entries, parties and people stay null until assigned. Nothing in
		/// this class builds them.
		/// </summary>
		private MAndamento[] _Andamentos;
		private MRelProcessoParte[] _Partes;
		private string _dsForo;
		private int _cdFuncOrdenacao = int.MinValue;
		private string _dsFuncOrdenacao;
		private string _dsOrdFuncao;
		private MCoResponsavelProcesso[] _coResp;
		private MGerenteContaCliente[] _gerenteConta;
		private MAreaFuncionario[] _supervisorArea;
		private string _dsSegundoNumero;
		private string _poloAtivoText;
		private string _poloPassivoText;
		private string _responsaveisText;

		/// <summary>
		/// Read from MProcessoJudicialAdministrativo. The same cdForo column is the key of the join
		/// to MForo that supplies cdGrupoForo and cdOrdenacao.
		/// </summary>
		[DataReference(typeof(MProcessoJudicialAdministrativo))]
		public int cdForo
		{
			get
			{
				return this._cdForo;
			}
			set
			{
				this._cdForo = value;
			}
		}

		[DataReference(typeof(MForo))]
		public int cdGrupoForo
		{
			get
			{
				return this._cdGrupoForo;
			}
			set
			{
				this._cdGrupoForo = value;
			}
		}

		[DataReference(typeof(MForo))]
		public int cdOrdenacao
		{
			get
			{
				return this._cdOrdenacao;
			}
			set
			{
				this._cdOrdenacao = value;
			}
		}

		/// <summary>
		/// This property and the others marked NoAutoDataLayerFill below are not joined columns.
		/// They keep their defaults until assigned.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string responsaveisText
		{
			get { return this._responsaveisText; }
			set { this._responsaveisText = value; }
		}

		[NoAutoDataLayerFill()]
		public string poloAtivoText
		{
			get { return this._poloAtivoText; }
			set { this._poloAtivoText = value; }
		}

		[NoAutoDataLayerFill()]
		public string poloPassivoText
		{
			get { return this._poloPassivoText; }
			set { this._poloPassivoText = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsOrdFuncao
		{
			get { return this._dsOrdFuncao; }
			set { this._dsOrdFuncao = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsFuncOrdenacao
		{
			get { return this._dsFuncOrdenacao; }
			set { this._dsFuncOrdenacao = value; }
		}

		[NoAutoDataLayerFill()]
		public int cdFuncOrdenacao
		{
			get { return this._cdFuncOrdenacao; }
			set { this._cdFuncOrdenacao = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsForo
		{
			get { return this._dsForo; }
			set { this._dsForo = value; }
		}

		[NoAutoDataLayerFill()]
		public MRelProcessoParte[] Partes
		{
			get { return this._Partes; }
			set { this._Partes = value; }
		}

		[NoAutoDataLayerFill()]
		public DateTime dtInclusao
		{
			get { return this._dtInclusao; }
			set { this._dtInclusao = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsAndamento
		{
			get { return this._dsAndamento; }
			set { this._dsAndamento = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsAndamentoContinuacao
		{
			get { return this._dsAndamentoContinuacao; }
			set { this._dsAndamentoContinuacao = value; }
		}
		/// <summary>
		/// Appends the continuation to the progress text with no separator. If the continuation is
		/// null or empty, it returns dsAndamento unchanged, which may itself be null. Example:
		/// "Hearing set " plus "for Monday" gives "Hearing set for Monday".
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsAndamentoCompleto
		{
			get
			{
				if (this.dsAndamentoContinuacao == null || this.dsAndamentoContinuacao.Length == 0)
				{
					return this._dsAndamento;
				}
				else
				{
					return this._dsAndamento + this.dsAndamentoContinuacao;
				}
			}
		}

		[NoAutoDataLayerFill()]
		public MAndamento[] Andamentos
		{
			get { return this._Andamentos; }
			set { this._Andamentos = value; }
		}

		[NoAutoDataLayerFill()]
		public string ordenacao
		{
			get { return this._ordenacao; }
			set { this._ordenacao = value; }
		}

		[NoAutoDataLayerFill()]
		public MCoResponsavelProcesso[] coResp
		{
			get { return this._coResp; }
			set { this._coResp = value; }
		}

		[NoAutoDataLayerFill()]
		public MGerenteContaCliente[] gerenteConta
		{
			get { return this._gerenteConta; }
			set { this._gerenteConta = value; }
		}

		[NoAutoDataLayerFill()]
		public MAreaFuncionario[] supervisorArea
		{
			get { return this._supervisorArea; }
			set { this._supervisorArea = value; }
		}

		/// <summary>
		/// The second number of the judicial/administrative process. It stays null when the left
		/// join finds no record.
		/// </summary>
		[DataReference(typeof(MProcessoJudicialAdministrativo), "dsSegundoNumero")]
		public string dsSegundoNumero
		{
			get { return this._dsSegundoNumero; }
			set { this._dsSegundoNumero = value; }
		}

        /// <summary>
        /// This field and the next five address fields come from MEnderecoCliente through the
        /// cdCliente join. dsPais comes from MPais through the address's cdPais.
        /// </summary>
        [DataReference(typeof(MEnderecoCliente), "dsLogradouro")]
		public string dsLogradouro
		{
			get { return this._dsLogradouro; }
			set { this._dsLogradouro = value; }
		}
		[DataReference(typeof(MEnderecoCliente), "dsNumero")]
		public string dsNumero
		{
			get { return this._dsNumero; }
			set { this._dsNumero = value; }
		}
        [DataReference(typeof(MEnderecoCliente), "dsComplemento")]
		public string dsComplemento
		{
			get { return this._dsComplemento; }
			set { this._dsComplemento = value; }
		}
        [DataReference(typeof(MEnderecoCliente), "dsBairro")]
		public string dsBairro
		{
			get { return this._dsBairro; }
			set { this._dsBairro = value; }
		}
        [DataReference(typeof(MEnderecoCliente), "dsCidade")]
		public string dsCidade
		{
			get { return this._dsCidade; }
			set { this._dsCidade = value; }
		}
        [DataReference(typeof(MEnderecoCliente), "dsEstado")]
		public string dsEstado
		{
			get { return this._dsEstado; }
			set { this._dsEstado = value; }
		}
        [DataReference(typeof(MPais), "dsPais")]
		public string dsPais
		{
			get { return this._dsPais; }
			set { this._dsPais = value; }
		}
		/// <summary>
		/// Appends each part that is not null or empty, in a fixed order and with its own prefix: a
		/// space before the street, a comma before the number, and " - " before each later part.
		/// Example: street "Rua A", number "10" and city "Recife" give " Rua A, 10 - Recife",
		/// including the leading space. With no street the text begins with ", ", and with every
		/// part empty it returns "".
		/// </summary>
		[NoAutoDataLayerFill()]
		public string EnderecoExibicaoLista
		{
			get
			{
				string endereco = "";
				if (this._dsLogradouro != null && this._dsLogradouro != "")
				{
					endereco += " " + this._dsLogradouro;
				}
				if (this._dsNumero != null && this._dsNumero != "")
				{
					endereco += ", " + this._dsNumero;
				}
				if (this._dsComplemento != null && this._dsComplemento != "")
				{
					endereco += " - " + this._dsComplemento;
				}
				if (this._dsBairro != null && this._dsBairro != "")
				{
					endereco += " - " + this._dsBairro;
				}
				if (this._dsCidade != null && this._dsCidade != "")
				{
					endereco += " - " + this._dsCidade;
				}
				if (this._dsEstado != null && this._dsEstado != "")
				{
					endereco += " - " + this._dsEstado;
				}
				if (this._dsPais != null && this._dsPais != "")
				{
					endereco += " - " + this._dsPais;
				}
				return endereco;
			}
		}
		[DataReference(typeof(MPasta), "nrPasta")]
		public int nrPasta
		{
			get { return this._nrPasta; }
			set { this._nrPasta = value; }
		}
		/// <summary>
		/// The phone parts come from MTelefoneCliente through the cdCliente join.
		/// </summary>
		[DataReference(typeof(MTelefoneCliente), "nrCodigoPais")]
		public int nrCodigoPais
		{
			get { return this._nrCodigoPais; }
			set { this._nrCodigoPais = value; }
		}
		[DataReference(typeof(MTelefoneCliente), "nrDDD")]
		public int nrDDD
		{
			get { return this._nrDDD; }
			set { this._nrDDD = value; }
		}
		[DataReference(typeof(MTelefoneCliente), "nrTelefone")]
		public int nrTelefone
		{
			get { return this._nrTelefone; }
			set { this._nrTelefone = value; }
		}
		[DataReference(typeof(MTelefoneCliente), "nrExtensao")]
		public int nrExtensao
		{
			get { return this._nrExtensao; }
			set { this._nrExtensao = value; }
		}
		/// <summary>
		/// Joins only the parts that are not int.MinValue. The number uses the custom format
		/// "####-####", so 12345678 becomes "1234-5678". Example: country 55, area 81, number
		/// 12345678 and extension 12 give "(55) (81) 1234-5678 - 12". With only the number set, the
		/// result is "1234-5678".
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsTelefoneFormatado
		{
			get
			{
				return (this._nrCodigoPais != int.MinValue ? "(" + this._nrCodigoPais.ToString() + ") " : "") +
					(this._nrDDD != int.MinValue ? "(" + this._nrDDD.ToString() + ") " : "") +
					(this._nrTelefone != int.MinValue ? this._nrTelefone.ToString("####-####") : "") +
					(this._nrExtensao != int.MinValue ? " - " + this._nrExtensao.ToString() : "");
			}
		}
	}


	/// <summary>
	/// Orders rows by client name, then client code, then dsNivel. Rows with the same cdProcesso
	/// compare as equal whatever their other fields hold. Both arguments are cast to
	/// MRelListaProcesso, so any other type throws InvalidCastException.
	/// </summary>
	public class SortAscBy_MRelListaProcessoPorCliente : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			MRelListaProcesso p1 = (MRelListaProcesso)x;
			MRelListaProcesso p2 = (MRelListaProcesso)y;
			if (p1.cdProcesso == p2.cdProcesso)
			{
				return 0;
			}
			else
			{
				// String CompareTo uses the current culture. Example: with equal names and
				// cdCliente 3 against 7, the result is negative, so the first row sorts first.
				int retVal = p1.dsNomeCliente.CompareTo(p2.dsNomeCliente);
				if (retVal == 0)
				{
					retVal = p1.cdCliente.CompareTo(p2.cdCliente);
					if (retVal == 0)
					{
						retVal = p1.dsNivel.CompareTo(p2.dsNivel);
					}
				}
				return retVal;
			}
		}
	}

	/// <summary>
	/// Orders rows only by the ordenacao string, which is set by assignment and not read from the
	/// joins. Rows that share a cdProcesso compare as equal.
	/// </summary>
	public class SortAscBy_MRelListaProcessoPorForo : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			MRelListaProcesso p1 = (MRelListaProcesso)x;
			MRelListaProcesso p2 = (MRelListaProcesso)y;
			if (p1.cdProcesso == p2.cdProcesso)
			{
				return 0;
			}
			else
			{
				int retVal = p1.ordenacao.CompareTo(p2.ordenacao);
				return retVal;
			}
		}
	}

	/// <summary>
	/// Orders by dsFuncOrdenacao, then dsOrdFuncao, then client code, then dsNivel. As in the other
	/// comparers, a matching cdProcesso returns 0 before any key is compared.
	/// </summary>
	public class SortAscBy_MRelListaProcessoPorFuncionario : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			MRelListaProcesso p1 = (MRelListaProcesso)x;
			MRelListaProcesso p2 = (MRelListaProcesso)y;
			if (p1.cdProcesso == p2.cdProcesso)
			{
				return 0;
			}

			// Both of the first two keys are assigned values, not joined columns. The later keys
			// are only consulted when every earlier key compares equal.
			int retVal = p1.dsFuncOrdenacao.CompareTo(p2.dsFuncOrdenacao);
			if (retVal == 0)
			{
				retVal = p1.dsOrdFuncao.CompareTo(p2.dsOrdFuncao);
				if (retVal == 0)
				{
					retVal = p1.cdCliente.CompareTo(p2.cdCliente);
					if (retVal == 0)
					{
						retVal = p1.dsNivel.CompareTo(p2.dsNivel);
					}
				}
			}
			return retVal;
		}
	}

}
