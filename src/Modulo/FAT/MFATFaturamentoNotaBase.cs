/*
 * Holds one invoice-note row as plain state for passing between the data layer and the forms.
 * DefaultTableName names its table, and the PrimaryKey and Identity attributes mark the key
 * property. Most properties only read and write a backing field. A few derive display text from
 * status, note number, emission date and applicability, and two of them also parse text back into
 * their fields. Most numeric, date and enum fields start at a sentinel (int.MinValue,
 * decimal.MinValue, DateTime.MinValue or None) instead of a null, and the derived properties test
 * for those sentinels. Every derived property carries NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Classe de Transporte do Form Herancao de N# Fiscal
	/// </summary>
	[Serializable()]
	[DefaultTableName("TFATFaturamentoNota")]
	public class MFATFaturamentoNotaBase : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// int.MinValue is the sentinel for an unassigned integer across this class, and derived
		/// properties compare against it instead of checking for null.
		/// </summary>
		private int _cdFaturamentoNota = int.MinValue;
		/// <summary>
		/// None makes dsStatusNFSe return an empty string.
		/// </summary>
		private eStatusNFSe _nrStatusNFSe = eStatusNFSe.None;
		private bool _PossuiPDFNFSe = false;
		/// <summary>
		/// Has no initializer, so it starts at the enum's zero value rather than at an explicit
		/// None.
		/// </summary>
		private eFornecedorIntegracaoNFSe _nrIntegracaoNFSe;
		private int _cdFaturamento = int.MinValue;
		private string _dsChaveNota;
		/// <summary>
		/// None here is still passed to the translation in dsAplicabilidade, and it makes
		/// dsTipoNota in the search subclass return an empty string.
		/// </summary>
		private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
		private int _cdEmpresa = int.MinValue;
		private string _dsEmpresaEmissora;
		private string _dsEmpresaEmissoraCNPJ;
		private int _cdPagador = int.MinValue;
		private int _cdPagadorFilial = int.MinValue;
		private int _cdContatoMatriz = int.MinValue;
		private int _cdContatoFilial = int.MinValue;
		/// <summary>
		/// Defaults to Moeda.Real; the search subclass turns this value into the currency prefix of
		/// its formatted amounts.
		/// </summary>
		private Moeda _cdMoeda = Moeda.Real;
		private int _cdGrupoImposto = int.MinValue;
		private int _cdFormaPagamento = int.MinValue;
		private int _cdCondicaoPagamento = int.MinValue;
		private int _cdGrupoImpressao = int.MinValue;
		private int _cdPagadorEndereco = int.MinValue;
		private string _dsLogradouro;
		private string _dsArquivoNotaFiscal;
		/// <summary>
		/// Starts at 0, not int.MinValue, so dsNotaFiscalEletronica shows "0" rather than "Sem
		/// Vínculo" until a value is set.
		/// </summary>
		private int _nrNotaFiscalEletronica;
		private string _dsCodigoVerificacaoNotaFiscal;
		/// <summary>
		/// DateTime.MinValue marks a missing emission date; dtEmissaoNFSeString reads and writes
		/// this field as text.
		/// </summary>
		private DateTime _dtEmissaoNFSe = System.DateTime.MinValue;
		/// <summary>
		/// Starts at 0 rather than the int.MinValue sentinel used by the other integer fields.
		/// </summary>
		private int _cdSituacaoDeTributacao;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private string _dsCidade;
		private int _cdCidade = int.MinValue;
		private string _dsEstado;
		private int _cdPais = int.MinValue;
		private string _dsPais;
		private string _sgPais;
		private string _dsCEP;
		private int _cdUFSAP = int.MinValue;
		/// <summary>
		/// Stays None until a payer type is assigned.
		/// </summary>
		private TipoCliente _nrTipoPagador = TipoCliente.None;
		private string _dsCPFCNPJ;
		private string _dsInscricaoMunicipal;
		private string _dsInscricaoEstadual;
		private string _dsCliente;
		private string _dsPagador;
		private string _dsContato;
		/// <summary>
		/// The fields ending in Envio form a second address set parallel to the fields above, with
		/// the same sentinel defaults for their codes.
		/// </summary>
		private string _dsLogradouroEnvio;
		private string _dsNumeroEnvio;
		private string _dsComplementoEnvio;
		private string _dsBairroEnvio;
		private string _dsCidadeEnvio;
		private string _dsEstadoEnvio;
		private int _cdPaisEnvio = int.MinValue;
		private string _dsPaisEnvio;
		private string _sgPaisEnvio;
		private int _cdUFSAPEnvio = int.MinValue;
		private string _dsCEPEnvio;
		private DateTime _dtFaturamento = DateTime.MinValue;
		/// <summary>
		/// Monetary values start at decimal.MinValue. The search subclass clamps negative vlBruto,
		/// vlLiquido and vlLiquidoEmReal to zero, which also turns this sentinel into 0.
		/// </summary>
		private decimal _vlPctParticipacao = decimal.MinValue;
		private decimal _vlBruto = decimal.MinValue;
		private decimal _vlDesconto = decimal.MinValue;
		private decimal _vlAdiantamento = decimal.MinValue;
		private decimal _vlImpostos = decimal.MinValue;
		private decimal _vlLiquido = decimal.MinValue;
		/// <summary>
		/// The search subclass compares this value with the joined vlSaldo to decide whether a note
		/// counts as issued, partly paid or settled.
		/// </summary>
		private decimal _vlLiquidoEmReal = decimal.MinValue;
		private int _nrNota = int.MinValue;
		private DateTime _dtEmissao = DateTime.MinValue;
		/// <summary>
		/// This is the stored status; the search subclass can report a different effective status
		/// computed from it.
		/// </summary>
		private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;
		/// <summary>
		/// The search subclass reads this as a six-digit yyyyMM number, for example 202403.
		/// </summary>
		private int _nrAnoMesCompetencia = int.MinValue;
		private int _cdCliente = int.MinValue;
		private string _dsObservacaoNota;
		private int _cdFaturamentoCancelamento = int.MinValue;
		private DateTime _dtCancelamento = DateTime.MinValue;
		private int _cdFuncionarioCancelamento = int.MinValue;
		private string _dsObservaCancelamento;
		private int _nrAnoMesCompetenciaCancelamento = int.MinValue;
		private int _cdModeloNotaConfiguracao = int.MinValue;
		/// <summary>
		/// The search subclass shows this flag as "S" or "N".
		/// </summary>
		private bool _inPagadorEstrangeiro = false;
		private int _nrCliente = int.MinValue;
		private int _nrQtdParcelas = int.MinValue;
		private DateTime _dtPrimeiroVencimento = DateTime.MinValue;
		private decimal _vlTaxaCambio = decimal.MinValue;
		private int _nrPagador = int.MinValue;
		private bool _inNFeVinculadaPorArquivo = false;
		private bool _inPDFNFSeGuardado = false;

		public MFATFaturamentoNotaBase()
		{
		}

		/// <summary>
		/// Marked as both the primary key and the identity column of the note row.
		/// </summary>
		[PrimaryKey()]
		[Identity()]
		public int cdFaturamentoNota
		{
			get { return this._cdFaturamentoNota; }
			set { this._cdFaturamentoNota = value; }
		}

		[NoAutoDataLayerFill()]
		public eStatusNFSe nrStatusNFSe
		{
			get { return this._nrStatusNFSe; }
			set { this._nrStatusNFSe = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsStatusNFSe
		{
			// Returns an empty string for None and otherwise the enum's ToString text. That is the
			// member name, or the bare digits for a numeric value that has no member.
			get
			{
				if (this.nrStatusNFSe == eStatusNFSe.None) { return ""; }
				return this.nrStatusNFSe.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public bool inPossuiPDFNFSe
		{
			get { return this._PossuiPDFNFSe; }
			set { this._PossuiPDFNFSe = value; }
		}

		public eFornecedorIntegracaoNFSe nrIntegracaoNFSe
		{
			get { return this._nrIntegracaoNFSe; }
			set { this._nrIntegracaoNFSe = value; }
		}

		/// <summary>
		/// Links the note to its billing record; this is the only column the search subclass joins
		/// with an inner rather than a left join.
		/// </summary>
		public int cdFaturamento
		{
			get { return this._cdFaturamento; }
			set { this._cdFaturamento = value; }
		}

		public string dsChaveNota
		{
			get { return this._dsChaveNota; }
			set { this._dsChaveNota = value; }
		}

		public eFATFechamentoAplicabilidade nrAplicabilidade
		{
			get { return this._nrAplicabilidade; }
			set { this._nrAplicabilidade = value; }
		}

		public int cdEmpresa
		{
			get { return this._cdEmpresa; }
			set { this._cdEmpresa = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsEmpresaEmissora
		{
			get { return this._dsEmpresaEmissora; }
			set { this._dsEmpresaEmissora = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsEmpresaEmissoraCNPJ
		{
			get { return this._dsEmpresaEmissoraCNPJ; }
			set { this._dsEmpresaEmissoraCNPJ = value; }
		}

		public int cdPagador
		{
			get { return this._cdPagador; }
			set { this._cdPagador = value; }
		}

		public int cdPagadorFilial
		{
			get { return this._cdPagadorFilial; }
			set { this._cdPagadorFilial = value; }
		}

		public int cdContatoMatriz
		{
			get { return this._cdContatoMatriz; }
			set { this._cdContatoMatriz = value; }
		}

		public int cdContatoFilial
		{
			get { return this._cdContatoFilial; }
			set { this._cdContatoFilial = value; }
		}

		public Moeda cdMoeda
		{
			get { return this._cdMoeda; }
			set { this._cdMoeda = value; }
		}

		public int cdGrupoImposto
		{
			get { return this._cdGrupoImposto; }
			set { this._cdGrupoImposto = value; }
		}

		/// <summary>
		/// The search subclass maps this integer onto eFATTipoSISFormaPagamento and falls back to
		/// None when no member matches.
		/// </summary>
		public int cdFormaPagamento
		{
			get { return this._cdFormaPagamento; }
			set { this._cdFormaPagamento = value; }
		}

		public int cdCondicaoPagamento
		{
			get { return this._cdCondicaoPagamento; }
			set { this._cdCondicaoPagamento = value; }
		}

		public int cdGrupoImpressao
		{
			get { return this._cdGrupoImpressao; }
			set { this._cdGrupoImpressao = value; }
		}

		public int cdPagadorEndereco
		{
			get { return this._cdPagadorEndereco; }
			set { this._cdPagadorEndereco = value; }
		}

		public string dsLogradouro
		{
			get { return this._dsLogradouro; }
			set { this._dsLogradouro = value; }
		}

		public string dsArquivoNotaFiscal
		{
			get { return this._dsArquivoNotaFiscal; }
			set { this._dsArquivoNotaFiscal = value; }
		}

		public int nrNotaFiscalEletronica
		{
			get { return this._nrNotaFiscalEletronica; }
			set { this._nrNotaFiscalEletronica = value; }
		}

		public string dsCodigoVerificacaoNotaFiscal
		{
			get { return this._dsCodigoVerificacaoNotaFiscal; }
			set { this._dsCodigoVerificacaoNotaFiscal = value; }
		}

		public DateTime dtEmissaoNFSe
		{
			get { return this._dtEmissaoNFSe; }
			set { this._dtEmissaoNFSe = value; }
		}

		[NoAutoDataLayerFill()]
		public string dtEmissaoNFSeString
		{
			// Returns an empty string when no date is set. Otherwise it returns day, month and
			// four-digit year, so 5 March 2024 gives 05/03/2024, with the current culture's date
			// separator in place of the slash.
			get
			{
				if (this._dtEmissaoNFSe == System.DateTime.MinValue) { return ""; }
				return this._dtEmissaoNFSe.ToString("dd/MM/yyyy");
			}
			set
			{
				// Null or empty text clears the date back to DateTime.MinValue.
				DateTime dtEmissaoNFSeTemp = System.DateTime.MinValue;
				if (!string.IsNullOrEmpty(value))
				{
					// Day, month and year come from the first three slash-separated parts. Only
					// the first four characters of the year part are read, so "05/03/2024 10:30"
					// yields 5 March 2024 and the time is dropped.
					string[] partes = value.Split(new char[] { '/' });
					int dia = int.Parse(partes[0]);
					int mes = int.Parse(partes[1]);
					int ano = int.Parse(partes[2].Substring(0, 4));
					// Malformed text throws here or above rather than being ignored, and the field
					// stays unchanged. This happens with fewer than three parts, non-numeric
					// pieces, a year part shorter than four characters, or an impossible date such
					// as 31/02/2024.
					dtEmissaoNFSeTemp = new DateTime(ano, mes, dia);
				}
				this._dtEmissaoNFSe = dtEmissaoNFSeTemp;
			}
		}

		[NoAutoDataLayerFill()]  // Campo denormalização 
		public string dsNotaFiscalEletronica
		{
			// Shows "Sem Vínculo" only when the field holds int.MinValue; any other value,
			// including the initial 0, is shown as its digits.
			get
			{
				if (this._nrNotaFiscalEletronica == int.MinValue)
				{
					return "Sem Vínculo";
				}
				return this._nrNotaFiscalEletronica.ToString();
			}
			set
			{
				int valor;
				// Stores only text that parses as a positive integer. "123" sets 123, while "0",
				// "-5", "abc" or null leave the current value untouched, so this setter can never
				// clear the number.
				if (int.TryParse(value, out valor))
				{
					if (valor > 0) this._nrNotaFiscalEletronica = valor;
				}
			}
		}

		public int cdSituacaoDeTributacao
		{
			get { return this._cdSituacaoDeTributacao; }
			set { this._cdSituacaoDeTributacao = value; }
		}

		public string dsNumero
		{
			get { return this._dsNumero; }
			set { this._dsNumero = value; }
		}

		public string dsComplemento
		{
			get { return this._dsComplemento; }
			set { this._dsComplemento = value; }
		}

		public string dsBairro
		{
			get { return this._dsBairro; }
			set { this._dsBairro = value; }
		}

		public string dsCidade
		{
			get { return this._dsCidade; }
			set { this._dsCidade = value; }
		}

		public int cdCidade
		{
			get { return this._cdCidade; }
			set { this._cdCidade = value; }
		}

		public string dsEstado
		{
			get { return this._dsEstado; }
			set { this._dsEstado = value; }
		}

		public int cdPais
		{
			get { return this._cdPais; }
			set { this._cdPais = value; }
		}

		public string dsPais
		{
			get { return this._dsPais; }
			set { this._dsPais = value; }
		}

		public string sgPais
		{
			get { return this._sgPais; }
			set { this._sgPais = value; }
		}

		public string dsCEP
		{
			get { return this._dsCEP; }
			set { this._dsCEP = value; }
		}

		public int cdUFSAP
		{
			get { return this._cdUFSAP; }
			set { this._cdUFSAP = value; }
		}

		public TipoCliente nrTipoPagador
		{
			get { return this._nrTipoPagador; }
			set { this._nrTipoPagador = value; }
		}

		public string dsCPFCNPJ
		{
			get { return this._dsCPFCNPJ; }
			set { this._dsCPFCNPJ = value; }
		}

		public string dsInscricaoMunicipal
		{
			get { return this._dsInscricaoMunicipal; }
			set { this._dsInscricaoMunicipal = value; }
		}

		public string dsInscricaoEstadual
		{
			get { return this._dsInscricaoEstadual; }
			set { this._dsInscricaoEstadual = value; }
		}

		public string dsCliente
		{
			get { return this._dsCliente; }
			set { this._dsCliente = value; }
		}

		public string dsPagador
		{
			get { return this._dsPagador; }
			set { this._dsPagador = value; }
		}

		public string dsContato
		{
			get { return this._dsContato; }
			set { this._dsContato = value; }
		}

		public string dsLogradouroEnvio
		{
			get { return this._dsLogradouroEnvio; }
			set { this._dsLogradouroEnvio = value; }
		}

		public string dsNumeroEnvio
		{
			get { return this._dsNumeroEnvio; }
			set { this._dsNumeroEnvio = value; }
		}

		public string dsComplementoEnvio
		{
			get { return this._dsComplementoEnvio; }
			set { this._dsComplementoEnvio = value; }
		}

		public string dsBairroEnvio
		{
			get { return this._dsBairroEnvio; }
			set { this._dsBairroEnvio = value; }
		}

		public string dsCidadeEnvio
		{
			get { return this._dsCidadeEnvio; }
			set { this._dsCidadeEnvio = value; }
		}

		public string dsEstadoEnvio
		{
			get { return this._dsEstadoEnvio; }
			set { this._dsEstadoEnvio = value; }
		}

		public int cdPaisEnvio
		{
			get { return this._cdPaisEnvio; }
			set { this._cdPaisEnvio = value; }
		}

		public string dsPaisEnvio
		{
			get { return this._dsPaisEnvio; }
			set { this._dsPaisEnvio = value; }
		}

		public string sgPaisEnvio
		{
			get { return this._sgPaisEnvio; }
			set { this._sgPaisEnvio = value; }
		}

		public int cdUFSAPEnvio
		{
			get { return this._cdUFSAPEnvio; }
			set { this._cdUFSAPEnvio = value; }
		}

		public string dsCEPEnvio
		{
			get { return this._dsCEPEnvio; }
			set { this._dsCEPEnvio = value; }
		}

		public DateTime dtFaturamento
		{
			get { return this._dtFaturamento; }
			set { this._dtFaturamento = value; }
		}

		public decimal vlPctParticipacao
		{
			get { return this._vlPctParticipacao; }
			set { this._vlPctParticipacao = value; }
		}

		public decimal vlBruto
		{
			get { return this._vlBruto; }
			set { this._vlBruto = value; }
		}

		public decimal vlDesconto
		{
			get { return this._vlDesconto; }
			set { this._vlDesconto = value; }
		}

		public decimal vlAdiantamento
		{
			get { return this._vlAdiantamento; }
			set { this._vlAdiantamento = value; }
		}

		public decimal vlImpostos
		{
			get { return this._vlImpostos; }
			set { this._vlImpostos = value; }
		}

		public decimal vlLiquido
		{
			get { return this._vlLiquido; }
			set { this._vlLiquido = value; }
		}

		public decimal vlLiquidoEmReal
		{
			get { return this._vlLiquidoEmReal; }
			set { this._vlLiquidoEmReal = value; }
		}

		public int nrNota
		{
			get { return this._nrNota; }
			set { this._nrNota = value; }
		}

		public DateTime dtEmissao
		{
			get { return this._dtEmissao; }
			set { this._dtEmissao = value; }
		}

		public eFATFaturamentoNotaSituacao nrSituacao
		{
			get { return this._nrSituacao; }
			set { this._nrSituacao = value; }
		}

		public int nrAnoMesCompetencia
		{
			get { return this._nrAnoMesCompetencia; }
			set { this._nrAnoMesCompetencia = value; }
		}

		public int cdCliente
		{
			get { return this._cdCliente; }
			set { this._cdCliente = value; }
		}

		public string dsObservacaoNota
		{
			get { return this._dsObservacaoNota; }
			set { this._dsObservacaoNota = value; }
		}

		public int cdFaturamentoCancelamento
		{
			get { return this._cdFaturamentoCancelamento; }
			set { this._cdFaturamentoCancelamento = value; }
		}

		public DateTime dtCancelamento
		{
			get { return this._dtCancelamento; }
			set { this._dtCancelamento = value; }
		}

		public int cdFuncionarioCancelamento
		{
			get { return this._cdFuncionarioCancelamento; }
			set { this._cdFuncionarioCancelamento = value; }
		}

		public string dsObservaCancelamento
		{
			get { return this._dsObservaCancelamento; }
			set { this._dsObservaCancelamento = value; }
		}

		public int nrAnoMesCompetenciaCancelamento
		{
			get { return this._nrAnoMesCompetenciaCancelamento; }
			set { this._nrAnoMesCompetenciaCancelamento = value; }
		}

		public int cdModeloNotaConfiguracao
		{
			get { return this._cdModeloNotaConfiguracao; }
			set { this._cdModeloNotaConfiguracao = value; }
		}

		public bool inPagadorEstrangeiro
		{
			get { return this._inPagadorEstrangeiro; }
			set { this._inPagadorEstrangeiro = value; }
		}

		public int nrCliente
		{
			get { return this._nrCliente; }
			set { this._nrCliente = value; }
		}

		public int nrQtdParcelas
		{
			get { return this._nrQtdParcelas; }
			set { this._nrQtdParcelas = value; }
		}

		public DateTime dtPrimeiroVencimento
		{
			get { return this._dtPrimeiroVencimento; }
			set { this._dtPrimeiroVencimento = value; }
		}

		public decimal vlTaxaCambio
		{
			get { return this._vlTaxaCambio; }
			set { this._vlTaxaCambio = value; }
		}

		public int nrPagador
		{
			get { return this._nrPagador; }
			set { this._nrPagador = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsNroNota
		{
			// Returns an empty string while nrNota is unset, and its digits otherwise; 1520 gives
			// "1520".
			get
			{
				if (this._nrNota != int.MinValue)
				{
					return this._nrNota.ToString();
				}
				return "";
			}
		}

		[NoAutoDataLayerFill()]
		public string dsAplicabilidade
		{
			// Passes the enum type and the member name, including None, to
			// BindListObject.Translate and returns whatever text that lookup gives.
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoAplicabilidade), this._nrAplicabilidade.ToString()); }
		}

		public bool inNFeVinculadaPorArquivo
		{
			get { return this._inNFeVinculadaPorArquivo; }
			set { this._inNFeVinculadaPorArquivo = value; }
		}

		public bool inPDFNFSeGuardado
		{
			get { return this._inPDFNFSeGuardado; }
			set { this._inPDFNFSeGuardado = value; }
		}
	}
}
