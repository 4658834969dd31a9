/*
 * Models a branch office row of TFilial, left-joined on cdPais to MPais so the country name
 * arrives in dsPais. Most members simply store a column value. A few extra members live only on
 * the object: lookup texts, the client status and the contact list. Two read-only properties build
 * display strings from the stored fields. dsCNPJFormatado slices a 14-character CNPJ into its
 * punctuated form. dsEnderecoFormatado checks for the required address parts and then lays out a
 * two-line address whose CEP and country parts depend on cdPais. _MFilial reuses every member
 * under a second table name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]	
    [DefaultTableName("TFilial")]
    [Join(typeof(MFilial), "cdPais", JoinType.LeftJoin, typeof(MPais), "cdPais")]
	public class MFilial : IMessage
	{
		private int _cdFilial = PrimitiveMinValues.Int;
		[PrimaryKey(), Identity()]
		public int cdFilial
		{
			get
			{
				return _cdFilial;
			}
			set
			{
				_cdFilial = value;
			}
		}

        private string _dsLawFirmID;
        public string dsLawFirmID
        {
            get {
                return _dsLawFirmID;
            }
            set {
                _dsLawFirmID = value;
            }
        }

		private int _cdClientePessoaJuridica = PrimitiveMinValues.Int;
		public int cdClientePessoaJuridica
		{
			get
			{
				return _cdClientePessoaJuridica;
			}
			set
			{
				_cdClientePessoaJuridica = value;
			}
		}

		/// <summary>
		/// Marked NoAutoDataLayerFill, unlike cdClientePessoaJuridica above, so this text is not
		/// loaded with the branch columns and stays null until other code sets it.
		/// </summary>
		private string _dsClientePessoaJuridica = null;
		[NoAutoDataLayerFill()]
		public string dsClientePessoaJuridica
		{
			get
			{
				return _dsClientePessoaJuridica;
			}
			set
			{
				_dsClientePessoaJuridica = value;
			}
		}

		private decimal _vlCargaTributariaPCT = PrimitiveMinValues.Decimal;
		public decimal vlCargaTributariaPCT
		{
			get
			{
				return _vlCargaTributariaPCT;
			}
			set
			{
				_vlCargaTributariaPCT = value;
			}
		}

		private string _dsCargaTributariaFonte;
		public string dsCargaTributariaFonte
		{
			get
			{
				return _dsCargaTributariaFonte;
			}
			set
			{
				_dsCargaTributariaFonte = value;
			}
		}

		private string _dsNome;
		public string dsNome
		{
			get
			{
				return _dsNome;
			}
            set {
				_dsNome = value;
			}
		}

        private string _dsDiscriminacaoDeServico;
        public string dsDiscriminacaoDeServico {
            get {
                return _dsDiscriminacaoDeServico;
            }
            set {
                _dsDiscriminacaoDeServico = value;
            }
        }
         /// <summary>
         /// Defaults to true, so a branch counts as a law office unless it is explicitly set to
         /// false.
         /// </summary>
         private bool _inEscritorioDeAdvocacia=true;
        public bool inEscritorioDeAdvocacia
        {
            get
            {
                return _inEscritorioDeAdvocacia;
            }
            set
            {
                _inEscritorioDeAdvocacia = value;
            }
        }

        /// <summary>
        /// These four description properties are marked NoAutoDataLayerFill, unlike the cd codes
        /// they sit beside, and are auto-properties that start null.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsCodigoDeServicoISS
        {
            get;
            set;
        }
        [NoAutoDataLayerFill()]
        public string dsSituacaoDeTributacao
        {
            get;
            set;
        }
        [NoAutoDataLayerFill()]
        public string dsRegimeEspecialDeTributacaoISS
        {
            get;
            set;
        }
        [NoAutoDataLayerFill()]
        public string dsCodigoBeneficio
        {
            get;
            set;
        }

        private string _dsCNPJ;
		public string dsCNPJ {
			get {
				return _dsCNPJ;
			}
            set {
				_dsCNPJ = value;
			}
		}

        private int _cdCidade = PrimitiveMinValues.Int;
        public int cdCidade {
            get {
                return _cdCidade;
            }
            set {
                _cdCidade = value;
            }
        }

        private int _cdCodigoDeServicoISS = PrimitiveMinValues.Int;
        public int cdCodigoDeServicoISS
        {
            get
            {
                return _cdCodigoDeServicoISS;
            }
            set
            {
                _cdCodigoDeServicoISS = value;
            }
        }

		/// <summary>
		/// A null or empty CNPJ gives "". Otherwise the first 14 characters are cut as 2.3.3/4-2,
		/// so "12345678000195" becomes "12.345.678/0001-95". Any characters past 14 are ignored. A
		/// shorter string makes Substring throw ArgumentOutOfRangeException, so the stored value
		/// must be the bare 14 digits with no punctuation.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsCNPJFormatado {
    		get{
    			if(_dsCNPJ != null && _dsCNPJ != ""){
                    return 
    					_dsCNPJ.Substring(0,2) + "." +
    					_dsCNPJ.Substring(2,3) + "." +
    					_dsCNPJ.Substring(5,3) + "/" +
    					_dsCNPJ.Substring(8,4)+ "-" +
    					_dsCNPJ.Substring(12,2); 
                }
                return "";
			}
		}

		private string _dsEmail;
		public string dsEmail
		{
			get
			{
				return _dsEmail;
			}
			set
			{
				_dsEmail = value;
			}
		}

		private string _dsLogradouro;
		public string dsLogradouro
		{
			get
			{
				return _dsLogradouro;
			}
            set {
				_dsLogradouro = value;
			}
		}

		private string _dsNumero;
		public string dsNumero
		{
			get
			{
				return _dsNumero;
			}
            set {
				_dsNumero = value;
			}
		}

		private string _dsComplemento;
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

		private string _dsBairro;
		public string dsBairro
		{
			get
			{
				return _dsBairro;
			}
            set {
				_dsBairro = value;
			}
		}

		private string _dsCidade;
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

		private string _dsUF;
		public string dsUF
		{
			get
			{
				return _dsUF;
			}
            set {
				_dsUF = value;
			}
		}

		private string _dsCEP;
		public string dsCEP
		{
			get
			{
				return _dsCEP;
			}
            set {
				_dsCEP = value;
			}
		}

		private int _nrCodPaisTelefone = PrimitiveMinValues.Int;
		public int nrCodPaisTelefone
		{
			get
			{
				return _nrCodPaisTelefone;
			}
			set
			{
				_nrCodPaisTelefone = value;
			}
		}

		private int _nrDDDTelefone = PrimitiveMinValues.Int;
		public int nrDDDTelefone
		{
			get
			{
				return _nrDDDTelefone;
			}
			set
			{
				_nrDDDTelefone = value;
			}
		}

		private int _nrTelefone = PrimitiveMinValues.Int;
		public int nrTelefone
		{
			get
			{
				return _nrTelefone;
			}
			set
			{
				_nrTelefone = value;
			}
		}

		private int _nrExtensaoTelefone = PrimitiveMinValues.Int;
		public int nrExtensaoTelefone
		{
			get
			{
				return _nrExtensaoTelefone;
			}
			set
			{
				_nrExtensaoTelefone = value;
			}
		}

		private int _nrCodPaisFax = PrimitiveMinValues.Int;
		public int nrCodPaisFax
		{
			get
			{
				return _nrCodPaisFax;
			}
			set
			{
				_nrCodPaisFax = value;
			}
		}

		private int _nrDDDFax = PrimitiveMinValues.Int;
		public int nrDDDFax
		{
			get
			{
				return _nrDDDFax;
			}
			set
			{
				_nrDDDFax = value;
			}
		}

		private int _nrFax = PrimitiveMinValues.Int;
		public int nrFax
		{
			get
			{
				return _nrFax;
			}
			set
			{
				_nrFax = value;
			}
		}

		private int _nrExtensaoFax = PrimitiveMinValues.Int;
		public int nrExtensaoFax
		{
			get
			{
				return _nrExtensaoFax;
			}
			set
			{
				_nrExtensaoFax = value;
			}
		}

        private int _cdPais = PrimitiveMinValues.Int;
        public int cdPais {
            get {
                return _cdPais;
            }
            set {
                _cdPais = value;
            }
        }
        private int _cdHandleEmpresaSaaS = PrimitiveMinValues.Int;
        public int cdHandleEmpresaSaaS {
            get {
                return _cdHandleEmpresaSaaS;
            }
            set {
                _cdHandleEmpresaSaaS = value;
            }
        }

		/// <summary>
		/// Starts at SituacaoDeCliente.None and is not filled from the table.
		/// </summary>
		private SituacaoDeCliente _nrSituacaoDoClienteDaFilial = SituacaoDeCliente.None;
		[NoAutoDataLayerFill()]
		public SituacaoDeCliente nrSituacaoDoClienteDaFilial
		{
			get
			{
				return _nrSituacaoDoClienteDaFilial;
			}
			set
			{
				_nrSituacaoDoClienteDaFilial = value;
			}
		}

        private string _dsPais;
        /// <summary>
        /// DataReference ties this property to dsPais of MPais, which the class-level join on
        /// cdPais brings in.
        /// </summary>
        [DataReference(typeof(MPais), "dsPais")]
        public string dsPais {
            get {
                return _dsPais;
            }
            set {
                _dsPais = value;
            }
        }

        private int _cdSituacaoDeTributacao = PrimitiveMinValues.Int;
        public int cdSituacaoDeTributacao {
            get {
                return _cdSituacaoDeTributacao;
            }
            set {
                _cdSituacaoDeTributacao = value;
            }
        }

        private string _dsInscricaoMunicipal;
        public string dsInscricaoMunicipal {
            get {
                return _dsInscricaoMunicipal;
            }
            set {
                _dsInscricaoMunicipal = value;
            }
        }
        private string _dsInscricaoEstadual;
        public string dsInscricaoEstadual {
            get {
                return _dsInscricaoEstadual;
            }
            set {
				_dsInscricaoEstadual = value;
			}
		}
        /// <summary>
        /// Has no initializer, so it starts at 0 rather than PrimitiveMinValues.Int like the other
        /// int codes. _cdCodigoDoBeneficio below is explicitly 0 as well.
        /// </summary>
        private int _cdRegimeEspecialDeTributacao;
        public int cdRegimeEspecialDeTributacao
        {
            get
            {
                return _cdRegimeEspecialDeTributacao;
            }
            set
            {
                _cdRegimeEspecialDeTributacao = value;
            }
        }
        private bool _inOpcaoPeloSimples;
        public bool inOpcaoPeloSimples
        {
            get
            {
                return _inOpcaoPeloSimples;
            }
            set
            {
                _inOpcaoPeloSimples = value;
            }
        }
        private int _cdCodigoDoBeneficio=0;
        public int cdCodigoDoBeneficio
        {
            get
            {
                return _cdCodigoDoBeneficio;
            }
            set
            {
                _cdCodigoDoBeneficio = value;
            }
        }
        private bool _inMostraObservacaoDaNotaNaNFE;
        public bool inMostraObservacaoDaNotaNaNFE {
            get { return _inMostraObservacaoDaNotaNaNFE; }
            set { _inMostraObservacaoDaNotaNaNFE = value; }
        }
        private bool _inMostraValorLiquidoNaNFE;
        public bool inMostraValorLiquidoNaNFE
        {
            get { return _inMostraValorLiquidoNaNFE; }
            set { _inMostraValorLiquidoNaNFE = value; }
        }
        private bool _inMostraRegrasFixas;
        public bool inMostraRegrasFixas
        {
            get { return _inMostraRegrasFixas; }
            set { _inMostraRegrasFixas = value; }
        }

        [NoAutoDataLayerFill()]
        public MContatoGeral[] ContatosFilial { get; set; }

        /// <summary>
        /// Returns false both when ContatosFilial is null and when it is an empty array.
        /// </summary>
        public bool _hasContatosFilial
        {
            get
            {
                return (ContatosFilial != null) && (ContatosFilial.Length != 0);
            }
        }

		/// <summary>
		/// The checks run in this order, so the first missing part among Logradouro, Bairro and
		/// Cidade decides the BusinessException message. The other parts may be null, and
		/// string.Format prints a null argument as empty. For example, with Logradouro "Rua A",
		/// Numero "10", no Complemento, Bairro "Centro", CEP "12345678", Cidade "X", UF "SP" and
		/// cdPais 1, the result is "Rua A, 10,  Centro\r\nCEP: 12345-678 - X, SP". The double space
		/// comes from the empty complement between ", " and " ".
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsEnderecoFormatado {
			get{
				
				if (dsLogradouro == null) {
					throw new BusinessException("Não foi informado o Logradouro da filial");
				}

				if (dsBairro == null) {
					throw new BusinessException("Não foi informado o Bairro da filial");
				}

				if (dsCidade == null) {
					throw new BusinessException("Não foi informado a Cidade da filial");
				}

                // A null CEP prints as "". Otherwise the CEP is trimmed, and only when cdPais is 1
                // and the trimmed length is at least 6 is a hyphen inserted after the fifth
                // character. When cdPais is not 1, a space and dsPais are appended after the UF.
                return string.Format("{0}, {1}, {2} {3}\r\nCEP: {4} - {5}, {6}{7}",

                    dsLogradouro, 
                    dsNumero,
                    dsComplemento,
                    dsBairro,

                    (dsCEP != null) ? ((cdPais == 1) && (dsCEP != null) && (dsCEP.Trim().Length >= 6) ? dsCEP.Trim().Insert(5, "-") : dsCEP.Trim()) : "",
                    
                    dsCidade,
                    dsUF, 
                    (cdPais != 1) ? " " + dsPais : ""                    
                    );				

			}
		}

	}

    /// <summary>
    /// Adds no members. It differs from MFilial only in the DefaultTableName arguments, giving a
    /// separate type that carries the second name TFilial1 alongside TFilial.
    /// </summary>
    [Serializable]
    [DefaultTableName("TFilial", "TFilial1")]
    public class _MFilial : MFilial
    {
    }

}
