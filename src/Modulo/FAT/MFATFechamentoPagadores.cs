/*
 * Maps a payer row of TFATFechamentoPagadores and reads its names and address through joins
 * declared on the class. The client and company joins are inner, so a row lacking either is left
 * out of joined reads. The branch, address, contact, general contact and tax-group joins are left,
 * so their fields may come back empty. Read-only helpers skipped by the data layer build the
 * contact name to show, a formatted address block, and translated currency and payment-method
 * texts.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Message Class for TFATFechamentoPagadores
	/// </summary>
    [DefaultTableName("TFATFechamentoPagadores")]
    [Join(typeof(MFATFechamentoPagadores), "cdPagador", JoinType.Inner, typeof(MCliente), "cdCliente")]
    [Join(typeof(MFATFechamentoPagadores), "cdPagadorFilial", JoinType.Left, typeof(MFilial), "cdFilial")]
    [Join(typeof(MFATFechamentoPagadores), "cdPagadorEndereco", JoinType.Left, typeof(MEnderecoCliente), "cdEnderecoCliente")]
    [Join(typeof(MFATFechamentoPagadores), "cdContatoMatriz", JoinType.Left, typeof(MContato), "cdContato")]
    [Join(typeof(MFATFechamentoPagadores), "cdContatoFilial", JoinType.Left, typeof(MContatoFilial), "cdContato")]
    [Join(typeof(MFATFechamentoPagadores), "cdContatoGeral", JoinType.Left, typeof(MContatoGeral), "cdContatoGeral")]
    [Join(typeof(MFATFechamentoPagadores), "cdGrupoImposto", JoinType.Left, typeof(MADMGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MFATFechamentoPagadores), "cdEmpresa", JoinType.Inner, typeof(MVADMEmpresa), "cdEmpresa")]
	[Serializable]
	public class MFATFechamentoPagadores : IMessage
	{
		#region Non Auto Properties
		/// <summary>
		/// Primary key marked Identity; holds Int32.MinValue until a value is loaded or assigned.
		/// </summary>
		private int _cdFechamentoPagadores= Int32.MinValue;
		[PrimaryKey]
		[Identity]
		public int cdFechamentoPagadores
		{
			get {return _cdFechamentoPagadores;}
			set {_cdFechamentoPagadores = value;}
		}

		private int _cdFechamento= Int32.MinValue;
		public int cdFechamento
		{
			get {return _cdFechamento;}
			set {_cdFechamento = value;}
		}

		private int _cdContrato = Int32.MinValue;
		public int cdContrato
		{
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

		/// <summary>
		/// Inner-joined to MCliente.cdCliente, so an unset or unmatched payer drops the row from
		/// joined reads.
		/// </summary>
		private int _cdPagador= Int32.MinValue;
		public int cdPagador
		{
			get {return _cdPagador;}
			set {_cdPagador = value;}
		}

		[DataReference(typeof(MClienteBase), "dsNome")]
		public string dsNomePagador { get; set; }

		private int _cdPagadorFilial= Int32.MinValue;
		public int cdPagadorFilial
		{
			get {return _cdPagadorFilial;}
			set {_cdPagadorFilial = value;}
		}

		/// <summary>
		/// Starts at 0, not at Int32.MinValue like the other keys; dsNomeContato checks the joined
		/// name rather than this id.
		/// </summary>
		private int _cdContatoGeral;
		public int cdContatoGeral
		{
			get {return _cdContatoGeral;}
			set {_cdContatoGeral = value;}
		}

		[DataReference(typeof(MContatoGeral), "dsNome")]
		public string dsNomeContatoGeral { get; set; }
		#endregion

		#region Sources from FK
		[DataReference(typeof(MFilial), "dsNome")]
		public string dsNomePagadorFilial { get; set; }

		/// <summary>
		/// Inner-joined to MVADMEmpresa, which also supplies dsEmpresa.
		/// </summary>
		private int _cdEmpresa= Int32.MinValue;
		public int cdEmpresa
		{
			get {return _cdEmpresa;}
			set {_cdEmpresa = value;}
		}
		[DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
		public string dsEmpresa { get; set; }

		/// <summary>
		/// Holds Decimal.MinValue until assigned; nothing here checks that the value stays within a
		/// percentage range.
		/// </summary>
		private decimal _vlPctParticipacao= Decimal.MinValue;
		public decimal vlPctParticipacao
		{
			get {return _vlPctParticipacao;}
			set {_vlPctParticipacao = value;}
		}

		private ContratoAplicabilidade _nrAplicabilidade= ContratoAplicabilidade.None;
		public ContratoAplicabilidade nrAplicabilidade
		{
			get {return _nrAplicabilidade;}
			set {_nrAplicabilidade = value;}
		}

		private int _cdContatoMatriz= Int32.MinValue;
		public int cdContatoMatriz
		{
			get {return _cdContatoMatriz;}
			set {_cdContatoMatriz = value;}
		}

		[DataReference(typeof(MContato), "dsNome")]
		public string dsNomeContatoMatriz { get; set; }

        private int _cdContatoFilial = Int32.MinValue;
        public int cdContatoFilial
        {
            get { return _cdContatoFilial; }
            set { _cdContatoFilial = value; }
        }

        [DataReference(typeof(MContatoFilial), "dsNome")]
        public string dsNomeContatoFilial { get; set; }

		private bool _inEnderecoPreferencial;
		public bool inEnderecoPreferencial
		{
			get { return _inEnderecoPreferencial; }
			set { _inEnderecoPreferencial = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsNomeContato
		{
			get
			{
				// Precedence: a non-empty dsNomeContatoGeral wins. Otherwise, when cdContatoMatriz
				// is Int32.MinValue, the MContatoFilial name is used, and for any other value the
				// MContato name is used, which may itself be null.
				if (!String.IsNullOrEmpty(dsNomeContatoGeral))
					return dsNomeContatoGeral;

				if (cdContatoMatriz == Int32.MinValue)
					return dsNomeContatoFilial;

				return dsNomeContatoMatriz;
			}
		}

		private int _cdPagadorEndereco= Int32.MinValue;
		public int cdPagadorEndereco
		{
			get {return _cdPagadorEndereco;}
			set {_cdPagadorEndereco = value;}
		}

		/// <summary>
		/// No join is declared for this key, so only the id itself is loaded.
		/// </summary>
		private int _cdCondicaoPagamento = Int32.MinValue;
		public int cdCondicaoPagamento{
			get { return _cdCondicaoPagamento; }
			set { _cdCondicaoPagamento = value; }
		}

		[DataReference(typeof(MEnderecoCliente), "dsLogradouro")]
		public string dsLogradouro { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsNumero")]
		public string dsNumero { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsComplemento")]
		public string dsComplemento { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsBairro")]
		public string dsBairro { get; set; }

		[DataReference(typeof(MEnderecoCliente), "cdPais")]
		public Int32 cdPais { get; set; }

		/// <summary>
		/// Neither joined nor filled; dsEnderecoPagador appends it when cdPais is not 1, so callers
		/// must set it first.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsPais { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsCidade")]
		public string dsCidade { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsEstado")]
		public string dsEstado { get; set; }

		[DataReference(typeof(MEnderecoCliente), "dsCEP")]
		public string dsCEP { get; set; }

		[NoAutoDataLayerFill()]
		public string dsEnderecoPagador
		{
			get
			{
                // Joins dsLogradouro, dsNumero, dsComplemento and dsBairro, then a line break with
                // the CEP, dsCidade and dsEstado. When cdPais is 1 and the trimmed CEP has at
                // least six characters, a hyphen goes after the fifth: 12345678 becomes 12345-678
                // and 123456 becomes 12345-6. Otherwise the CEP is only trimmed, or left empty
                // when null. For other countries a space and dsPais are appended. Null parts print
                // as empty but keep their separators.
                return string.Format("{0}, {1}, {2} {3} \r\nCEP: {4} - {5}, {6}{7}", dsLogradouro, dsNumero, dsComplemento, dsBairro,
                    cdPais == 1 && dsCEP != null && dsCEP.Trim().Length >= 6 ? dsCEP.Trim().Insert(5, "-") : (dsCEP != null ? dsCEP.Trim() : ""),
                    dsCidade, dsEstado, cdPais != 1 ? " " + dsPais : "");
			}
		}

		private DateTime _dtVencimento= DateTime.MinValue;
		public DateTime dtVencimento
		{
			get { return _dtVencimento; }
			set { _dtVencimento = value; }
		}

		private Moeda _cdMoeda= Moeda.None;
		public Moeda cdMoeda
		{
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsMoeda
		{
			get
			{
				// Looks up the display text for cdMoeda's member name; when the value is unset,
				// that name is None.
				return BindListObject.Translate(typeof(Moeda), cdMoeda.ToString());
			}
		}

		/// <summary>
		/// Left-joined to MADMGrupoImposto, which supplies dsGrupoImposto; with no match, that text
		/// may be empty.
		/// </summary>
		private int _cdGrupoImposto= Int32.MinValue;
		public int cdGrupoImposto
		{
			get { return _cdGrupoImposto; }
			set { _cdGrupoImposto = value; }
		}

		[DataReference(typeof(MADMGrupoImposto), "dsGrupoImposto")]
		public string dsGrupoImposto { get; set; }

		private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento= FormaDePagamentoLancamentoFinanceiro.None;
		public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento
		{
			get { return _cdFormaPagamento; }
			set { _cdFormaPagamento = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsFormaPagamento
		{
			get
			{
				// The same lookup as dsMoeda, applied to the payment method enum.
				return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), cdFormaPagamento.ToString());
			}
		}

		/// <summary>
		/// Another key with no declared join; Int32.MinValue means unset.
		/// </summary>
		private int _cdGrupoImpressao= Int32.MinValue;
		public int cdGrupoImpressao
		{
			get { return _cdGrupoImpressao; }
			set { _cdGrupoImpressao = value; }
		}

		#endregion
	}
}
