/*
 * Defines serializable message classes that carry records for file uploads, company and branch
 * rows, assessed values and their classifications, mileage reimbursement rates, and per-process
 * executor rows. Each class keeps private backing fields behind plain get/set properties, and the
 * attributes on the classes and members tell the framework's data layer which table or view, key,
 * join or reference each one maps to. Most numeric, date and enum fields start at Int32.MinValue,
 * DateTime.MinValue, Decimal.MinValue or a None member, and the computed properties read those
 * starting values as "no value". The upload types form a chain: MUploadBase holds the keys and raw
 * bytes, MUpload adds file and user metadata, and MUploadAnexo and MUploadValidacoes extend
 * MUpload.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages {
    /// <summary>
    /// The XmlInclude attributes list the subclasses so XmlSerializer can write and read an
    /// MUploadAnexo or MUploadValidacoes where an MUpload is declared. Without them, serializing a
    /// derived instance through an MUpload reference fails.
    /// </summary>
    [XmlInclude(typeof(MUploadAnexo))]
    [XmlInclude(typeof(MUploadValidacoes))]
    [DefaultTableName("TUpload")]
    [Serializable()]
    public class MUpload : MUploadBase {
        #region Constants
        /// <summary>
        /// Starts at ClasseDeUpload.None, set by the field initializer further down.
        /// </summary>
        public ClasseDeUpload nrClassificacao {
            get { return this._nrClassificacao; }
            set { this._nrClassificacao = value; }
        }

        public String dsNomeArquivo {
            get { return this._dsNomeArquivo; }
            set { this._dsNomeArquivo = value; }
        }

        public Int32 cdCodigoUsuario {
            get { return this._cdCodigoUsuario; }
            set { this._cdCodigoUsuario = value; }
        }

        public Int32 cdEscritorio {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        /// <summary>
        /// Declared file size in bytes. sizeInKBytesText uses it only when dnArquivo is null, and
        /// it ignores the Int32.MinValue starting value.
        /// </summary>
        public Int32 nrTamanhoDoArquivo {
            get { return this._nrTamanhoDoArquivo; }
            set { this._nrTamanhoDoArquivo = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue, so a count that was never set can be told apart from zero
        /// bytes sent.
        /// </summary>
        public Int32 nrBytesEnviados {
            get { return this._nrBytesEnviados; }
            set { this._nrBytesEnviados = value; }
        }

        public String dsNomeArquivoComPrefixo {
            get { return this._dsNomeArquivoComPrefixo; }
            set { this._dsNomeArquivoComPrefixo = value; }
        }

        public DateTime dtUltimaAtualizacao {
            get { return this._dtUltimaAtualizacao; }
            set { this._dtUltimaAtualizacao = value; }
        }

        public String dsNomeUsuario {
            get { return this._dsNomeUsuario; }
            set { this._dsNomeUsuario = value; }
        }

        public String dsNomeMaquina {
            get { return this._dsNomeMaquina; }
            set { this._dsNomeMaquina = value; }
        }

        public DateTime dtAnexo {
            get { return this._dtAnexo; }
            set { this._dtAnexo = value; }
        }

        public String dsTipoConteudo {
            get { return this._dsTipoConteudo; }
            set { this._dsTipoConteudo = value; }
        }

        public Int32 cdArquivista {
            get { return this._cdArquivista; }
            set { this._cdArquivista = value; }
        }

        public DateTime dtArquivamento {
            get { return this._dtArquivamento; }
            set { this._dtArquivamento = value; }
        }

        #endregion Constants

        #region Custom Members

        /// <summary>
        /// The backing fields below start at Int32.MinValue, DateTime.MinValue or
        /// ClasseDeUpload.None. Strings have no initializer and stay null. Code that tests for
        /// "unset" has to compare against these exact values, because zero is a legal stored value.
        /// </summary>
        private ClasseDeUpload _nrClassificacao = ClasseDeUpload.None;
		private String _dsNomeArquivo;
        private Int32 _cdCodigoUsuario = int.MinValue;
        private Int32 _cdEscritorio = int.MinValue;
        private Int32 _nrBytesEnviados = int.MinValue;
        private DateTime _dtUltimaAtualizacao = DateTime.MinValue;
        private Int32 _nrTamanhoDoArquivo = int.MinValue;

        private String _dsNomeArquivoComPrefixo;
        private String _dsNomeUsuario;
        private String _dsNomeMaquina;

        private DateTime _dtAnexo = DateTime.MinValue;
        private String _dsTipoConteudo;
        private Int32 _cdArquivista = int.MinValue;
        private DateTime _dtArquivamento = DateTime.MinValue;

        /// <summary>
        /// Read-only size label computed from the loaded bytes or the declared size. It carries
        /// NoAutoDataLayerFill, like the other non-table members of this class.
        /// </summary>
        [NoAutoDataLayerFill()]
        public String sizeInKBytesText {
            get {
                // The branches below pick a source in priority order. Loaded bytes in dnArquivo
                // win over nrTamanhoDoArquivo even when both are set.
                Int32 nr = 0;
                // Integer division truncates. A 2500-byte dnArquivo gives 2500 / 1024 = 2, shown
                // as "2 KB", and a 500-byte array gives "0 KB". With dnArquivo null and
                // nrTamanhoDoArquivo at 1048576, the result is "1024 KB".
                if (this.dnArquivo != null)
                    nr = this.dnArquivo.Length / 1024;
                else if (this.nrTamanhoDoArquivo != Int32.MinValue)
                    nr = this.nrTamanhoDoArquivo / 1024;
                else
                    return "Indefinido";
                // Only reached when one of the first two branches ran. When dnArquivo is null and
                // nrTamanhoDoArquivo still holds Int32.MinValue, the getter has already returned
                // "Indefinido".
                return nr.ToString() + " KB";
            }
        }

        /// <summary>
        /// Stored text that nothing in this class computes. Unlike sizeInKBytesText, it is only as
        /// current as whatever last assigned it.
        /// </summary>
        private String _bytesEnviadosInKBytesText;
        [NoAutoDataLayerFill()]
        public String bytesEnviadosInKBytesText {
            get { return this._bytesEnviadosInKBytesText; }
            set { this._bytesEnviadosInKBytesText = value; }
        }

        /// <summary>
        /// File-system path held with the message. It is marked NoAutoDataLayerFill, so it is not
        /// among the table-mapped members.
        /// </summary>
        private String _pathOfFile;
        /// <summary>
        /// O caminho do arquivo que sera enviado ou recebido
        /// </summary>
        [NoAutoDataLayerFill()]
        public String pathOfFile {
            get { return this._pathOfFile; }
            set { this._pathOfFile = value; }
        }

        /// <summary>
        /// Plain flag with no logic in this class. It defaults to false.
        /// </summary>
        private Boolean _hearderIncluido;
        [NoAutoDataLayerFill()]
        public Boolean hearderIncluido {
            get { return this._hearderIncluido; }
            set { this._hearderIncluido = value; }
        }

        /// <summary>
        /// Holds an error text with the message. It is null until something assigns it.
        /// </summary>
        private String _mensagemErro;
        [NoAutoDataLayerFill()]
        public String mensagemErro {
            get { return this._mensagemErro; }
            set { this._mensagemErro = value; }
        }
        #endregion Custom Members

    }

	/// <summary>
	/// Root of the upload hierarchy. It carries the table keys, origin fields and raw bytes shared
	/// by MUpload and its subclasses, and it implements IMessage like the other classes here. Its
	/// XmlInclude list lets a reference typed as MUploadBase serialize MUpload or MUploadAnexo
	/// instances.
	/// </summary>
	[XmlInclude(typeof(MUpload))]
	[XmlInclude(typeof(MUploadAnexo))]
	[DefaultTableName("TUpload")]
	[Serializable()]
	public class MUploadBase : IMessage {
		#region Constants
		
			
		/// <summary>
		/// Primary key marked Identity. It keeps Int32.MinValue until a stored row supplies a
		/// value.
		/// </summary>
		[PrimaryKey(), Identity()]
		public Int32 cdUpload {
            get { return this._cdUpload; }
            set { this._cdUpload = value; }
        }
        
		
		public Int32 nrIdArquivo {
            get { return this._nrIdArquivo; }
            set { this._nrIdArquivo = value; }
        }
        
		
		public Int32 nrIdPaiArquivo {
            get { return this._nrIdPaiArquivo; }
            set { this._nrIdPaiArquivo = value; }
        }
        
		
		/// <summary>
		/// The origin type, origin id and generated attachment code are marked NoAutoDataLayerFill,
		/// unlike the key fields above them. They start at AnexoTipoOrigem.None or Int32.MinValue.
		/// </summary>
		[NoAutoDataLayerFill()]
        public AnexoTipoOrigem nrTipoOrigem {
            get { return this._nrTipoOrigem; }
            set { this._nrTipoOrigem = value; }
        }
        
		
		[NoAutoDataLayerFill()]
        public Int32 nrIdOrigem {
            get { return this._nrIdOrigem; }
            set { this._nrIdOrigem = value; }
        }
        
		
		[NoAutoDataLayerFill()]
        public Int32 cdAnexoGerado {
            get { return this._cdAnexoGerado; }
            set { this._cdAnexoGerado = value; }
        }
        #endregion Constants

		#region Custom Members

		/// <summary>
		/// Every key and origin field starts at a sentinel, so a freshly built message has no valid
		/// key until one is assigned.
		/// </summary>
		private Int32 _cdUpload = Int32.MinValue;
		private Int32 _nrIdArquivo = Int32.MinValue;
		private Int32 _nrIdPaiArquivo = Int32.MinValue;
		private AnexoTipoOrigem _nrTipoOrigem = AnexoTipoOrigem.None;
		private Int32 _nrIdOrigem = Int32.MinValue;
		private Int32 _cdAnexoGerado = Int32.MinValue;
        
        /// <summary>
        /// File content carried by the message. When it is non-null, its Length drives
        /// MUpload.sizeInKBytesText ahead of the declared file size.
        /// </summary>
        private Byte[] _dnArquivo;
		[NoAutoDataLayerFill()]
		public Byte[] dnArquivo {
            get { return this._dnArquivo; }
            set { this._dnArquivo = value; }
        }

        /// <summary>
        /// Plain boolean with no logic here. It defaults to false, so an instance reads as not
        /// UltimoPacote until one is explicitly set.
        /// </summary>
        private Boolean _UltimoPacote;
        [NoAutoDataLayerFill()]
        public Boolean UltimoPacote {
            get { return this._UltimoPacote; }
            set { this._UltimoPacote = value; }
        }
        
		#endregion Custom Members
		
	}
 
	/// <summary>
	/// Adds an attachment code to MUpload and maps to the same TUpload table name.
	/// </summary>
	[DefaultTableName("TUpload")]
	[Serializable()]
	public class MUploadAnexo : MUpload {
		#region Constants
		
		/// <summary>
		/// Marked NoAutoDataLayerFill and starts at Int32.MinValue until assigned.
		/// </summary>
		[NoAutoDataLayerFill()]
		public Int32 cdAnexo {
            get { return this._cdAnexo; }
            set { this._cdAnexo = value; }
        }
        
		#endregion Constants

		#region Custom Members

		private Int32 _cdAnexo = Int32.MinValue;
		#endregion Custom Members
		
	}

    /// <summary>
    /// Extends MUpload with extension and size settings. Besides the inherited upload fields, it
    /// can nest further MUploadValidacoes instances, one per extension.
    /// </summary>
    [Serializable()]
    public class MUploadValidacoes : MUpload {
        private String[] _extensoesValidas;
        /// <summary>
        /// Has no initializer, so it starts at 0 rather than a sentinel. Code reading
        /// nrTamanhoMaximoMB therefore cannot tell "unset" from an explicit zero.
        /// </summary>
        private Int64 _tamanhoMaximo;
        private String _extensao;
        /// <summary>
        /// Each element is itself an MUploadValidacoes and can carry its own dsExtensao and
        /// nrTamanhoMaximoMB. This gives per-extension limits alongside the top-level values. The
        /// array is null until assigned.
        /// </summary>
        private MUploadValidacoes[] _tamanhoMaximoPorExtensao;

        [NoAutoDataLayerFill()]
        public String[] ExtensoesValidas {
            get { return this._extensoesValidas; }
            set { this._extensoesValidas = value; }
        }

        [NoAutoDataLayerFill()]
        public String dsExtensao {
            get { return this._extensao; }
            set { this._extensao = value; }
        }

        [NoAutoDataLayerFill()]
        public MUploadValidacoes[] TamanhoMaximoPorExtensao {
            get { return this._tamanhoMaximoPorExtensao; }
            set { this._tamanhoMaximoPorExtensao = value; }
        }

        /// <summary>
        /// Exposes the Int64 _tamanhoMaximo field. The property name marks the value as megabytes,
        /// but this class does no unit conversion.
        /// </summary>
        [NoAutoDataLayerFill()]
        public Int64 nrTamanhoMaximoMB {
            get { return this._tamanhoMaximo; }
            set { this._tamanhoMaximo = value; }
        }
    }

	/// <summary>
	/// Row shape for the VADMEmpresaFilial view, holding company, parent company, office, branch
	/// and group fields. All integer codes start at Int32.MinValue and strings at null.
	/// </summary>
	[DefaultTableName("VADMEmpresaFilial")]
	[Serializable()]
	public class MVADMEmpresaFilial : IMessage {
		#region Constants
		
		public Int32 cdClientePessoaJuridica {
            get { return this._cdClientePessoaJuridica; }
            set { this._cdClientePessoaJuridica = value; }
        }
        
		
		public String dsNome {
            get { return this._dsNome; }
            set { this._dsNome = value; }
        }
        
		
		public String dsCNPJ {
            get { return this._dsCNPJ; }
            set { this._dsCNPJ = value; }
        }
        
		
		public Int32 cdEmpresa {
            get { return this._cdEmpresa; }
            set { this._cdEmpresa = value; }
        }
        
		
		public Int32 cdEmpresaPai {
            get { return this._cdEmpresaPai; }
            set { this._cdEmpresaPai = value; }
        }
        
		
		public Int32 cdEscritorio {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }
        
		
		public Int32 cdFilial {
            get { return this._cdFilial; }
            set { this._cdFilial = value; }
        }
        
		
		public String dsGrupo {
            get { return this._dsGrupo; }
            set { this._dsGrupo = value; }
        }
        
		
		/// <summary>
		/// Count column carried with each row. It keeps Int32.MinValue when the row does not supply
		/// it.
		/// </summary>
		public Int32 qtdeCount {
            get { return this._qtdeCount; }
            set { this._qtdeCount = value; }
        }
        #endregion Constants

		#region Custom Members

		private Int32 _cdClientePessoaJuridica = Int32.MinValue;
		private String _dsNome;
		private String _dsCNPJ;
		private Int32 _cdEmpresa = Int32.MinValue;
		private Int32 _cdEmpresaPai = Int32.MinValue;
		private Int32 _cdEscritorio = Int32.MinValue;
		private Int32 _cdFilial = Int32.MinValue;
		private String _dsGrupo;
		private Int32 _qtdeCount = Int32.MinValue;
		#endregion Custom Members
		
	}

	/// <summary>
	/// The JoinAttribute declares a LeftJoin from this table's cdValorApuradoClassificacao to
	/// MValorApuradoClassificacao's column of the same name. That join is what
	/// dsValorApuradoClassificacao's DataReference reads from.
	/// </summary>
	[JoinAttribute(typeof(MValorApurado), "cdValorApuradoClassificacao", JoinType.LeftJoin, typeof(MValorApuradoClassificacao), "cdValorApuradoClassificacao")]
	[DefaultTableName("TValorApurado")]
	[Serializable()]
	public class MValorApurado : IMessage {
		#region Constants

		/// <summary>
		/// These two backing fields sit in the Constants region, apart from the other fields. They
		/// have no initializer and stay null until set.
		/// </summary>
		private String _dsObservacao;
		private String _dsValorApuradoClassificacao;

        [PrimaryKey(), Identity()]
		public Int32 cdValorApurado {
            get { return this._cdValorApurado; }
            set { this._cdValorApurado = value; }
        }

		public Int32 cdProcesso {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }

		public DateTime dtApuracao {
            get { return this._dtApuracao; }
            set { this._dtApuracao = value; }
        }

		public Decimal vlApurado {
            get { return this._vlApurado; }
            set { this._vlApurado = value; }
        }

		public Moeda nrMoeda {
            get { return this._nrMoeda; }
            set { this._nrMoeda = value; }
        }

		/// <summary>
		/// Passes the Moeda type and the member name from ToString to BindListObject.Translate and
		/// returns the result. For the default Moeda.Real, the string "Real" is what gets passed.
		/// </summary>
		[NoAutoDataLayerFill()]
		public String nrMoedaText { get { return BindListObject.Translate(typeof(Moeda), this.nrMoeda.ToString()); } }

		public String dsObservacao {
            get { return this._dsObservacao; }
            set { this._dsObservacao = value; }
        }

		public Int32 cdRegistroFechamentoContaCliente {
            get { return this._cdRegistroFechamentoContaCliente; }
            set { this._cdRegistroFechamentoContaCliente = value; }
        }
        
		
		public Int32 cdProcessoExpectativaReivindicacao {
            get { return this._cdProcessoExpectativaReivindicacao; }
            set { this._cdProcessoExpectativaReivindicacao = value; }
        }
        
		
		public ValorApuradoExitoPerda nrExitoPerda {
            get { return this._nrExitoPerda; }
            set { this._nrExitoPerda = value; }
        }

		[NoAutoDataLayerFill()]
		public String nrExitoPerdaText { get { return BindListObject.Translate(typeof(ValorApuradoExitoPerda), this.nrExitoPerda.ToString()); } }

		public ValorApuradoTipo nrTipoValor {
            get { return this._nrTipoValor; }
            set { this._nrTipoValor = value; }
        }

		[NoAutoDataLayerFill()]
		public String nrTipoValorText { get { return BindListObject.Translate(typeof(ValorApuradoTipo), this.nrTipoValor.ToString()); } }

		public MotivoDoPagamento nrMotivoPagamento {
            get { return this._nrMotivoPagamento; }
            set { this._nrMotivoPagamento = value; }
        }

		[NoAutoDataLayerFill()]
		public String nrMotivoPagamentoText { get { return BindListObject.Translate(typeof(MotivoDoPagamento), this.nrMotivoPagamento.ToString()); } }
                
		public Int32 cdValorApuradoClassificacao {
            get { return this._cdValorApuradoClassificacao; }
            set { this._cdValorApuradoClassificacao = value; }
        }

        /// <summary>
        /// Value read through the DataReference to
        /// MValorApuradoClassificacao.dsValorApuradoClassificacao via the left join declared on the
        /// class. The setter also allows assigning it directly.
        /// </summary>
        [DataReference(typeof(MValorApuradoClassificacao), "dsValorApuradoClassificacao")]
        public String dsValorApuradoClassificacao {
            get { return this._dsValorApuradoClassificacao; }            
            set { this._dsValorApuradoClassificacao = value; }
        }
        #endregion Constants

		#region Custom Members

		private Int32 _cdValorApurado = Int32.MinValue;
		private Int32 _cdProcesso = Int32.MinValue;
		private DateTime _dtApuracao = DateTime.MinValue;
		/// <summary>
		/// vlApurado starts at Decimal.MinValue, so an amount that was never set is distinct from a
		/// real zero amount.
		/// </summary>
		private Decimal _vlApurado = Decimal.MinValue;
		/// <summary>
		/// These enum defaults are not None members. A new instance starts as Moeda.Real and
		/// ValorApuradoTipo.Normal, while nrExitoPerda and nrMotivoPagamento start at None.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private Int32 _cdRegistroFechamentoContaCliente = Int32.MinValue;
		private Int32 _cdProcessoExpectativaReivindicacao = Int32.MinValue;
		private ValorApuradoExitoPerda _nrExitoPerda = ValorApuradoExitoPerda.None;
		private ValorApuradoTipo _nrTipoValor = ValorApuradoTipo.Normal;
		private MotivoDoPagamento _nrMotivoPagamento = MotivoDoPagamento.None;
		private Int32 _cdValorApuradoClassificacao = Int32.MinValue;

		#endregion Custom Members
		
	}

	/// <summary>
	/// Chains two left joins. The first goes from TValorApurado.cdProcessoExpectativaReivindicacao
	/// to MProcessoExpectativaReivindicacao, and the second goes from that type's cdPedidoCausa to
	/// _MPedidoCausa, which supplies dsPedidoCausa. The join order matters, because the second join
	/// starts from the type the first one brings in.
	/// </summary>
	[JoinAttribute(typeof(MValorApurado), "cdProcessoExpectativaReivindicacao", JoinType.LeftJoin, typeof(MProcessoExpectativaReivindicacao), "cdProcessoExpectativaReivindicacao")]
    [JoinAttribute(typeof(MProcessoExpectativaReivindicacao), "cdPedidoCausa", JoinType.LeftJoin, typeof(_MPedidoCausa), "cdPedidoCausa")]
	[DefaultTableName("TValorApurado")]
	[Serializable()]
    public class MValorApuradoPedidoCausa : MValorApurado {
        #region Constants
        private String _dsPedidoCausa;
        /// <summary>
        /// This DataReference names only the type _MPedidoCausa, unlike the parent's reference,
        /// which also names a column.
        /// </summary>
        [DataReference(typeof(_MPedidoCausa))]
        public String dsPedidoCausa {
            get { return this._dsPedidoCausa; }
            set { this._dsPedidoCausa = value; }
        }
        #endregion Constants
	}

    /// <summary>
    /// Lookup rows for value classifications, keyed by an identity column and holding an office
    /// code and a description. MValorApurado joins to this table on cdValorApuradoClassificacao.
    /// </summary>
    [DefaultTableName("TValorApuradoClassificacao")]
	[Serializable()]
    public class MValorApuradoClassificacao : IMessage
    {
        #region Constants
        
        [PrimaryKey(), Identity()]
        public Int32 cdValorApuradoClassificacao
        {
            get { return this._cdValorApuradoClassificacao; }
            set { this._cdValorApuradoClassificacao = value; }
        }


        public Int32 cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }


        public String dsValorApuradoClassificacao
        {
            get { return this._dsValorApuradoClassificacao; }
            set { this._dsValorApuradoClassificacao = value; }
        }

        #endregion Constants

        #region Custom Members

        private Int32 _cdValorApuradoClassificacao = Int32.MinValue;
        private Int32 _cdEscritorio = Int32.MinValue;
        private String _dsValorApuradoClassificacao;

        #endregion Custom Members

    }

	/// <summary>
	/// A per-kilometre reimbursement value with a start-of-validity date. The value can belong to
	/// the office as a whole or be scoped by contract, client or employee, and nrVlPorKmEscritorio
	/// reports which scope applies.
	/// </summary>
	[DefaultTableName("TValorReembolsoKMRodado")]
	[Serializable()]
	public class MValorReembolsoKMRodado : IMessage {
		#region Constants
		
		[PrimaryKey(),Identity()]
		public Int32 cdValorReembolsoKMRodado {
            get { return this._cdValorReembolsoKMRodado; }
            set { this._cdValorReembolsoKMRodado = value; }
        }
        
		
		public Int32 cdEscritorio {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }
        
		
		public Decimal vlReembolso {
            get { return this._vlReembolso; }
            set { this._vlReembolso = value; }
        }
        
		
		public DateTime dtInicialValidade {
            get { return this._dtInicialValidade; }
            set { this._dtInicialValidade = value; }
        }
        
		
		public Int32 cdContrato {
            get { return this._cdContrato; }
            set { this._cdContrato = value; }
        }
        
		
		public Int32 cdCliente {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }
        
		
		public Int32 cdFuncionario {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

		/// <summary>
		/// Derives the scope from which of cdCliente, cdContrato and cdFuncionario is set. "Unset"
		/// means still Int32.MinValue, and "set" means greater than zero. Examples: all three unset
		/// gives Escritorio; only cdFuncionario = 7 gives Funcionario; cdCliente = 5 with
		/// cdContrato = 3 gives None; and cdCliente = 0 with the others unset also gives None,
		/// because 0 is neither unset nor positive.
		/// </summary>
		[NoAutoDataLayerFill()]
		public ValorPorKmRodadoDoEscritorio nrVlPorKmEscritorio {
			get {
				if (this._cdCliente == Int32.MinValue 
					&& this._cdContrato == Int32.MinValue 
					&& this._cdFuncionario == Int32.MinValue)
					return ValorPorKmRodadoDoEscritorio.Escritorio;
				else if (this._cdCliente == Int32.MinValue
					&& this._cdContrato == Int32.MinValue
					&& this._cdFuncionario > 0)
                    return ValorPorKmRodadoDoEscritorio.Funcionario;
                else if (this._cdCliente == Int32.MinValue
					&& this._cdContrato > 0
					&& this._cdFuncionario == Int32.MinValue)
                    return ValorPorKmRodadoDoEscritorio.Contrato;
                else if (this._cdCliente > 0
					&& this._cdContrato == Int32.MinValue
					&& this._cdFuncionario == Int32.MinValue)
                    return ValorPorKmRodadoDoEscritorio.Cliente;
                else
					return ValorPorKmRodadoDoEscritorio.None;
				
			}
		}

		#endregion Constants

		#region Custom Members

		/// <summary>
		/// The three scope codes must keep Int32.MinValue as their initial value, because
		/// nrVlPorKmEscritorio compares against exactly that value to decide the scope.
		/// </summary>
		private Int32 _cdValorReembolsoKMRodado = Int32.MinValue;
		private Int32 _cdEscritorio = Int32.MinValue;
		private Decimal _vlReembolso = Decimal.MinValue;
		private DateTime _dtInicialValidade = DateTime.MinValue;
		private Int32 _cdContrato = Int32.MinValue;
		private Int32 _cdCliente = Int32.MinValue;
		private Int32 _cdFuncionario = Int32.MinValue;
        
		#endregion Custom Members
		
	}
	
	/// <summary>
	/// Reads the same TValorReembolsoKMRodado table as MValorReembolsoKMRodado, but exposes only
	/// the client code and reimbursement value. Both start at their MinValue sentinels.
	/// </summary>
	[DefaultTableName("TValorReembolsoKMRodado")]
	[Serializable()]
	public class MValorReembolsoKMRodadoPorCliente : IMessage {

		#region Constants

		public Int32 cdCliente {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }
        
		
		public Decimal vlReembolso {
            get { return this._vlReembolso; }
            set { this._vlReembolso = value; }
        }
        #endregion Constants

		#region Custom Members

		private Int32 _cdCliente = Int32.MinValue;
		private Decimal _vlReembolso = Decimal.MinValue;
		#endregion Custom Members
		
	}

	/// <summary>
	/// Row shape for the VProcessoExecutorPrazo view, pairing a process with an area and an
	/// employee, each given as a code and a description, plus an integer type.
	/// </summary>
	[XmlInclude(typeof(MVProcessoExecutorPrazo))]
	[DefaultTableName("VProcessoExecutorPrazo")]
	[Serializable()]
	public class MVProcessoExecutorPrazo : IMessage {
		#region Constants
		
		public Int32 cdProcesso {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }
        
		
		public Int32 cdArea {
            get { return this._cdArea; }
            set { this._cdArea = value; }
        }
        
		
		public String dsArea {
            get { return this._dsArea; }
            set { this._dsArea = value; }
        }
        
		
		public Int32 cdFuncionario {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }
        
		
		public String dsFuncionario {
            get { return this._dsFuncionario; }
            set { this._dsFuncionario = value; }
        }
        
		
		/// <summary>
		/// Typed as a plain Int32 rather than an enum. It starts at Int32.MinValue like the other
		/// codes.
		/// </summary>
		public Int32 nrTipo {
            get { return this._nrTipo; }
            set { this._nrTipo = value; }
        }
        #endregion Constants

		#region Custom Members

		private Int32 _cdProcesso = Int32.MinValue;
		private Int32 _cdArea = Int32.MinValue;
		private String _dsArea;
		private Int32 _cdFuncionario = Int32.MinValue;
		private String _dsFuncionario;
		private Int32 _nrTipo = Int32.MinValue;
        #endregion Custom Members
		
	}
}
