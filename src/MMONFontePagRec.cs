/*
 * Holds one payer/receiver record for a table named by its attribute, plus a report row that
 * totals amounts per source. Integer and date fields start at MinValue to mean "no value", and the
 * read-only display properties (marked NoAutoDataLayerFill) check for that value and render an
 * empty piece instead. The report row's constructor takes a launch record and keeps whichever of
 * its client, other or employee source is set. The nested comparer lets callers sort those rows by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFontePagRec")]
    [Serializable]
    public class MMONFontePagRec : IMessage
    {
        //************************************************************
        //Table: TMONFontePagRec
        //------------------------------------------------------------
        //* cdFontePagRec integer not null
        //dsNome varchar(50) not null
        //nrDDD numeric(3,0) null
        //nrDDI int null
        //inAtivo bit not null default 1
        //nrTelefone varchar(12) null
        //nrExtensao varchar(12) null
        //dsBanco varchar(50) null
        //dsAgencia varchar(50) null
        //dsContaBanco varchar(50) null
        //dsLogradouro varchar(50) null
        //dsNumero varchar(10) null
        //dsComplemento varchar(50) null
        //dsBairro varchar(60) null
        //dsCidade varchar(40) null
        //dsEstado varchar(50) null
        //dsCEP varchar(50) null
        //dsObservacao varchar(255) null
        //dsHomePage varchar(255) null
        //* UltimoLancamento datetime not null default getdate()
        //dsPais varchar(50) null
        //* cdEscritorio integer not null
        //dsCPFCNPJ varchar(18) null
        //dsTipo varchar(20) null
        //dsEmail varchar(255) null
        //dsCodigoSAP varchar(50) null
        //************************************************************
        #region Fields
		private int _cdFontePagRec = Int32.MinValue;
		/// <summary>
		/// Int32.MinValue means no area code; dsDDD and dsTelefoneFormatado leave the area-code
		/// part out when this value is present.
		/// </summary>
		private int _nrDDD = Int32.MinValue;
		/// <summary>
		/// DateTime.MinValue means no date, which UltimoLancamentoText turns into an empty string.
		/// </summary>
		private DateTime _UltimoLancamento = DateTime.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		/// <summary>
		/// Same MinValue convention as the other keys; this value is printed as-is by ToString.
		/// </summary>
		private int _cdFuncionarioVinculado = Int32.MinValue;
        #endregion

        #region Properties
        [PrimaryKey]
        [Identity]
        public int cdFontePagRec
        {
            get { return _cdFontePagRec; }
            set { _cdFontePagRec = value; }
        }
		
        private string _dsNome;
		public string dsNome
		{
			get{return _dsNome; }
			set{_dsNome = value;}
		}
		
		public int nrDDD
		{
			get{return _nrDDD; }
			set{_nrDDD = value;}
		}
		
		/// <summary>
		/// Int32.MinValue means no country code, so dsTelefoneFormatado omits the "+" prefix.
		/// </summary>
		private int _nrDDI = Int32.MinValue;
		public int nrDDI
		{
			get{return _nrDDI; }
			set{_nrDDI = value;}
		}
		
		private string _dsSituacaoFornecedor;
		[NoAutoDataLayerFill]
		public string dsSituacaoFornecedor
		{
			// Each read rewrites the backing field from inAtivo, so the text follows the flag and
			// is either "Ativo" or "Inativo".
			get
			{
				return inAtivo ? _dsSituacaoFornecedor = "Ativo" : _dsSituacaoFornecedor = "Inativo";
			}
			// The assigned value is discarded; the field is set from inAtivo instead, so writing
			// any string leaves the result unchanged.
			set
			{
				if (inAtivo)
					_dsSituacaoFornecedor = "Ativo";
				else
					_dsSituacaoFornecedor = "Inativo";
			}
		}
		
		private bool _inAtivo;
		public bool inAtivo
		{
			get { return _inAtivo; }
			set { _inAtivo = value; }
		}
		
		private string _nrTelefone;
		public string nrTelefone
		{
			get{return _nrTelefone; }
			set{_nrTelefone = value;}
		}
		
		private string _nrExtensao;
		public string nrExtensao
		{
			get{return _nrExtensao; }
			set{_nrExtensao = value;}
		}
		
		private string _dsBanco;
		public string dsBanco
		{
			get{return _dsBanco; }
			set{_dsBanco = value;}
		}
		
		private string _dsAgencia;
		public string dsAgencia
		{
			get{return _dsAgencia; }
			set{_dsAgencia = value;}
		}
		
		private string _dsContaBanco;
		public string dsContaBanco
		{
			get{return _dsContaBanco; }
			set{_dsContaBanco = value;}
		}
		
		private string _dsLogradouro;
		public string dsLogradouro
		{
			get{return _dsLogradouro; }
			set{_dsLogradouro = value;}
		}
		
		private string _dsNumero;
		public string dsNumero
		{
			get{return _dsNumero; }
			set{_dsNumero = value;}
		}
		
		private string _dsComplemento;
		public string dsComplemento
		{
			get{return _dsComplemento; }
			set{_dsComplemento = value;}
		}
		
		private string _dsBairro;
		public string dsBairro
		{
			get{return _dsBairro; }
			set{_dsBairro = value;}
		}
		
		private string _dsCidade;
		public string dsCidade
		{
			get{return _dsCidade; }
			set{_dsCidade = value;}
		}
		
		private string _dsEstado;
		public string dsEstado
		{
			get{return _dsEstado; }
			set{_dsEstado = value;}
		}
		
		private string _dsCEP;
		public string dsCEP
		{
			get{return _dsCEP; }
			set{_dsCEP = value;}
		}
		
		private string _dsObservacao;
		public string dsObservacao
		{
			get{return _dsObservacao; }
			set{_dsObservacao = value;}
		}
		
		private string _dsHomePage;
		public string dsHomePage
		{
			get{return _dsHomePage; }
			set{_dsHomePage = value;}
		}
		
		public DateTime UltimoLancamento
		{
			get{return _UltimoLancamento; }
			set{_UltimoLancamento = value;}
		}
		
		[NoAutoDataLayerFill]
		public string UltimoLancamentoText
		{
			// "/" in a custom .NET format is the culture's date separator, so the output is day,
			// month and four-digit year in that culture's style.
			get{return _UltimoLancamento != DateTime.MinValue ? _UltimoLancamento.ToString("dd/MM/yyyy") : ""; }
		}
		
		private string _dsPais;
		public string dsPais
		{
			get{return _dsPais; }
			set{_dsPais = value;}
		}

		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		private string _dsCPFCNPJ;
		public string dsCPFCNPJ
		{
			get { return _dsCPFCNPJ; }
			set { _dsCPFCNPJ = value; }
		}
		
		private string _dsTipo;
		public string dsTipo
		{
			get { return _dsTipo; }
			set { _dsTipo = value; }
		}
		
		private string _dsEmail;
		public string dsEmail
		{
			get { return _dsEmail; }
			set { _dsEmail = value; }
		}
		
		private string _dsCodigoSAP;
		public string dsCodigoSAP
		{
			get { return _dsCodigoSAP; }
			set { _dsCodigoSAP = value; }
		}

        public string dsCodigoOriginal { get; set; }

        public int cdFuncionarioVinculado {
			get { return _cdFuncionarioVinculado; }
			set { _cdFuncionarioVinculado = value; }
		}

		[NoAutoDataLayerFill]
		public string dsTelefoneFormatado
		{
			get {
				// The number is built piece by piece; each optional piece adds its own trailing or
				// leading space so absent pieces leave no gaps.
				string telefoneFormatado = "";
				telefoneFormatado += (_nrDDI != Int32.MinValue) ? "+" + _nrDDI.ToString() + " " : "";
				telefoneFormatado += (_nrDDD != int.MinValue) ? "(" + _nrDDD.ToString() + ") " : "";
				// When the number is converted to an integer, the custom format puts the last four
				// digits after the hyphen and any extra digits before it: 12345678 gives
				// 1234-5678, and 912345678 gives 91234-5678. Leading zeros are lost. With DDI 55
				// and DDD 11 and no extension, the full result is "+55 (11) 1234-5678".
				telefoneFormatado += (_nrTelefone.IsNumeric() ? _nrTelefone.ToInt32().ToString("####-####") : _nrTelefone);
				// The extension is appended after " - " only when it has visible characters.
				telefoneFormatado += (_nrExtensao.IsNullOrWhiteSpace()) ? "" : " - " + _nrExtensao;
				return (telefoneFormatado);
			}
		}

		[NoAutoDataLayerFill]
		public MVADMEmpresa[] FornecedorFilial { get; set; }

		[NoAutoDataLayerFill]
		public string dsDDD
		{
			get
			{
				// Same sentinel check as the phone formatting, so a missing area code shows as an
				// empty string rather than the MinValue number.
				return nrDDD != int.MinValue ? nrDDD.ToString() : "";
			}
		}

		[NoAutoDataLayerFill]
		public string NomesEmpresas
		{
			get
			{
				string nomes = "";
				if (FornecedorFilial != null)
				{
					// Como por enquanto irão vir apenas os nomes de empresas que o fornecedor está vinculado,
					// em ordem alfabética e não importando que façam ou não parte do escritorio atual para o qual
					// está logado, coloco separados por "; "
					foreach (var dadosFilial in FornecedorFilial)
						nomes += ";   " + dadosFilial.dsMatriz;
					// Every name was prefixed with a semicolon and three spaces, and Substring(1)
					// drops only the first semicolon. Companies A and B therefore give "   A;
					// B", with three leading spaces. An empty array leaves the string empty, so
					// this step is skipped.
					if(!string.IsNullOrEmpty(nomes))
						nomes = nomes.Substring(1);
				}
				return nomes;
			}
		}

		[NoAutoDataLayerFill]
		public string dsNomeComCpfCnpj
		{
			get{
				// A name with CPF/CNPJ 123 becomes "Name - [123]". A null or empty document number
				// leaves the name alone.
				return dsNome + (string.IsNullOrEmpty(dsCPFCNPJ) ? "" : " - [" + dsCPFCNPJ + "]");
			}
		}


		#endregion
		
		#region Methods
		public override string ToString()
		{
			// Lists only the key, the name and the linked employee code; unset codes appear as
			// -2147483648.
			return string.Format("cdFontePagRec: {0}, dsNome: {1}, cdFuncionarioVinculado: {2}", 
				this.cdFontePagRec, this.dsNome, this.cdFuncionarioVinculado);
		}
		
		#endregion
    }

    public class MMONGastosPorFontePagadoraRecebedora
    {
        private string _dsNome;
        private decimal _vlTotal;
        private decimal _vlTotalIntervalo2;
        private int _cdFonte = Int32.MinValue;
        /// <summary>
        /// None is the unset state, and nrTipoText turns it into a single space instead of a
        /// translated label.
        /// </summary>
        private TipoDeFontePagRec _nrTipo = TipoDeFontePagRec.None;
        private TipoDeFonteFiltroRelatorio _nrPagRec = TipoDeFonteFiltroRelatorio.None;

        public MMONGastosPorFontePagadoraRecebedora() { }

        /// <summary>
        /// Picks the source in fixed priority: client first, then others, then employee, taking the
        /// first code that is not Int32.MinValue. If none is set, the name stays null, cdFonte
        /// stays MinValue and nrTipo stays None. Both totals start at zero in every case; the
        /// caller fills them afterwards.
        /// </summary>
        public MMONGastosPorFontePagadoraRecebedora(MMONLancamentoPorFontePagRec m, TipoDeFonteFiltroRelatorio TipoFonte)
        {
            _nrPagRec = TipoFonte;
            if (m.cdFontePagRecCliente != Int32.MinValue)
            {
                dsNome = m.dsNomeFontePagRecCliente;
                cdFonte = m.cdFontePagRecCliente;
                nrTipo = TipoDeFontePagRec.Cliente;
            }
            else if (m.cdFontePagRecOutros != Int32.MinValue)
            {
                dsNome = m.dsNomeFontePagRecOutros;
                cdFonte = m.cdFontePagRecOutros;
                nrTipo = TipoDeFontePagRec.Outros;
            }
            else if (m.cdFontePagRecFuncionario != Int32.MinValue)
            {
                dsNome = m.dsNomeFontePagRecFuncionario;
                cdFonte = m.cdFontePagRecFuncionario;
                nrTipo = TipoDeFontePagRec.Funcionario;
            }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public decimal vlTotal
        {
            get { return _vlTotal; }
            set { _vlTotal = value; }
        }

        public decimal vlTotalIntervalo2
        {
            get { return _vlTotalIntervalo2; }
            set { _vlTotalIntervalo2 = value; }
        }

        public decimal Diferenca
        {
            get
            {
                // Positive when the second interval is larger: 100 then 150 gives 50, while 150
                // then 100 gives -50.
                return _vlTotalIntervalo2 - _vlTotal;
            }
        }

        public int cdFonte
        {
            get { return _cdFonte; }
            set { _cdFonte = value; }
        }

        public TipoDeFontePagRec nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public string nrTipoText
        {
            // Returns a single space, not an empty string, for None. Any other value is passed by
            // enum type and member name to the framework's Translate.
            get { return _nrTipo == TipoDeFontePagRec.None ? " " : TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeFontePagRec), _nrTipo.ToString()); }
        }

        public TipoDeFonteFiltroRelatorio nrPagRec
        {
            get { return _nrPagRec; }
            set { _nrPagRec = value; }
        }

        public class SortAscBy_Nome : IComparer
        {
            #region IComparer Members

            /// <summary>
            /// Both arguments are cast directly, so any object of another type throws
            /// InvalidCastException. A null dsNome on x throws, while a null name on y compares as
            /// smaller than any string. String.CompareTo uses the current culture.
            /// </summary>
            public int Compare(object x, object y)
            {
                return ((MMONGastosPorFontePagadoraRecebedora)x).dsNome.CompareTo(
                    ((MMONGastosPorFontePagadoraRecebedora)y).dsNome);
            }

            #endregion
        }
    }
}
