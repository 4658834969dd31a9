/*
 * Holds one legal matter row from TProcesso, with lookup names pulled in through the class-level
 * joins and related collections that callers attach after loading. Scalar columns carry
 * ColumnAttributes, and lookup names carry DataReference to the joined type. Members marked
 * NoAutoDataLayerFill hold related data or values derived from other members. Several getters
 * build text on each read: currency and enum labels go through BindListObject.Translate, and the
 * party lists are rebuilt from the Polos array every time. MProcesso1 reuses every member under a
 * second table name.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages.Extension;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The joins link the area, responsible employee, hours approver, branch, phase and
    /// payment-source rows by their code columns. Only the responsible-employee join is a left
    /// join, so a process without a matching employee can still appear, while the other joins
    /// require a match. The approver join targets _MFuncionarioBase rather than MFuncionarioBase,
    /// which keeps the two employee lookups apart so dsNomeResponsavel and dsNomeAprovaHora each
    /// read their own joined row. XmlInclude lets XmlSerializer handle the two derived process
    /// types wherever an MProcesso is declared, such as ProcessoPai.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcesso), "cdArea", JoinType.Inner, typeof(MArea), "cdArea")]
	[Join(typeof(MProcesso), "cdResponsavel", JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MProcesso), "cdAprovaHoras", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MProcesso), "cdFilial", JoinType.Inner, typeof(MFilial), "cdFilial")]
	[Join(typeof(MProcesso), "cdFaseProcesso", JoinType.Inner, typeof(MFaseProcesso), "cdFaseProcesso")]
    [Join(typeof(MProcesso), "cdFontePagRec", JoinType.Inner, typeof(MMONFontePagRec), "cdFontePagRec")]
    [XmlInclude(typeof(MProcessoJudicialAdministrativo))]
	[XmlInclude(typeof(MProcessoInterno))]
	public class MProcesso : MProcessoBase
	{
        private string _dsNomeArea;
        private string _custom_fields;
        private string _dsCNJ;

        /// <summary>
        /// Both accessors turn null and empty into the literal "{}", so readers never get null or
        /// "" here. Setting "" and reading back gives "{}", while any other text, whitespace
        /// included, is kept exactly as given.
        /// </summary>
        public string custom_fields
        {
            get
            {
                // Needed even with the setter's check, because the field starts null until
                // something is assigned.
                if (string.IsNullOrEmpty(_custom_fields))
                {
                    return "{}";
                }
                else {
                    return _custom_fields;
                }
            }
            set {
                if (string.IsNullOrEmpty(value))
                {
                    _custom_fields = "{}";
                }
                else
                {
                    _custom_fields = value;
                }
            }
        }

        /// <summary>
        /// Backed by _idsProdutos, which starts as an empty array, so reads return a non-null array
        /// until a caller assigns null.
        /// </summary>
        [NoAutoDataLayerFill]
        public int[] idsProdutos
        {
            get { return _idsProdutos; }
            set { _idsProdutos = value; }
        }

        /// <summary>
        /// Filled from dsNome of the MMONFontePagRec row joined on cdFontePagRec.
        /// </summary>
        [DataReference(typeof(MMONFontePagRec), "dsNome")]
        public string NomeFornecedor { get; set; }

        private int _cdFontePagRec { get; set; }

        public int cdFontePagRec
        {
            get { return _cdFontePagRec; }
            set { _cdFontePagRec = value; }
        }

        private string _dsExecutionID;
        public string dsExecutionID
        {
            get { return _dsExecutionID; }
            set { _dsExecutionID = value; }
        }

        private string _dsEscritorioResponsavel;
        [NoAutoDataLayerFill]
        public string dsEscritorioResponsavel
        {
            get { return _dsEscritorioResponsavel; }
            set { _dsEscritorioResponsavel = value; }
        }

        private string _dsPurchaseOrderLEDES;

        public string dsPurchaseOrderLEDES
        {
            get { return _dsPurchaseOrderLEDES; }
            set { _dsPurchaseOrderLEDES = value; }
        }

        [NoAutoDataLayerFill]
        public bool UtilizaPedidosDoPai { get; set; }

        String _dsProcessFlowableId;
        public string dsProcessFlowableId
        {
            get { return _dsProcessFlowableId; }
            set { _dsProcessFlowableId = value; }
        }

        Int32 _cdNoForoVara;
        public Int32 cdNoForoVara
        {
            get { return _cdNoForoVara; }
            set { _cdNoForoVara = value; }
        }

        string _dsCampoLivreHierarquiaAdm;
        public string dsCampoLivreHierarquiaAdm
        {
            get { return _dsCampoLivreHierarquiaAdm; }
            set { _dsCampoLivreHierarquiaAdm = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue, so a phase code that was never loaded or set can be told apart
        /// from any real code, including 0.
        /// </summary>
        private int _cdFaseProcesso = Int32.MinValue;
        [ColumnAttributes("cdFaseProcesso", typeof(Int32), false)]
        public int cdFaseProcesso
        {
            get { return _cdFaseProcesso; }
            set { _cdFaseProcesso = value; }
        }
        private string _dsFaseProcesso;
        /// <summary>
        /// Comes from the MFaseProcesso row joined on cdFaseProcesso, so it changes only when the
        /// phase code is reloaded.
        /// </summary>
        [ColumnAttributes("dsFaseProcesso", typeof(string), false)]
        [DataReference(typeof(MFaseProcesso), "dsFaseProcesso")]
        public string dsFaseProcesso
        {
            get { return _dsFaseProcesso; }
            set { _dsFaseProcesso = value; }
        }


        /// <summary>
        /// Same Int32.MinValue starting value as cdFaseProcesso; dsFilial below is read from the
        /// MFilial row joined on this code.
        /// </summary>
        private int _cdFilial = Int32.MinValue;
        [ColumnAttributes("cdFilial", typeof(Int32), false)]
        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }

        private string _dsFilial;
        [ColumnAttributes("dsFilial", typeof(string), false)]
        [DataReference(typeof(MFilial), "dsNome")]
        public string dsFilial
        {
            get { return _dsFilial; }
            set { _dsFilial = value; }
        }

        /// <summary>
        /// Starts at Decimal.MinValue, so an unset limit is distinct from a real limit of zero.
        /// </summary>
        decimal _vlBloqueioLancamentoHoras = Decimal.MinValue;
        [ColumnAttributes("vlBloqueioLancamentoHoras", typeof(Decimal), false)]
        public decimal vlBloqueioLancamentoHoras
        {
            get { return _vlBloqueioLancamentoHoras; }
            set { _vlBloqueioLancamentoHoras = value; }
        }

        /// <summary>
        /// Read from the left-joined MFuncionarioBase row, so it can stay null when cdResponsavel
        /// has no matching employee.
        /// </summary>
        private string _dsNomeResponsavel;
        [ColumnAttributes("dsNomeResponsavel", typeof(string), false)]
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeResponsavel
        {
            get { return _dsNomeResponsavel; }
            set { _dsNomeResponsavel = value; }
        }

        private string _dsNomeAprovaHora;
        /// <summary>
        /// Reads dsNome through the _MFuncionarioBase join on cdAprovaHoras, not through the
        /// responsible-employee join.
        /// </summary>
        [ColumnAttributes("dsNomeAprovaHora", typeof(string), false)]
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeAprovaHora
        {
            get { return _dsNomeAprovaHora; }
            set { _dsNomeAprovaHora = value; }
        }
        [ColumnAttributes("dsNomeArea", typeof(string), false)]
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return _dsNomeArea; }
            set { _dsNomeArea = value; }
        }

        [NoAutoDataLayerFill]
        public string dsProdutoCliente
        {
            get { return _dsProdutoCliente; }
            set { _dsProdutoCliente = value; }
        }

        [NoAutoDataLayerFill]
        public string nrNumeroInternoProcessoPai
        {
            get { return _nrNumeroInternoProcessoPai; }
            set { _nrNumeroInternoProcessoPai = value; }
        }

        [NoAutoDataLayerFill]
        public string nrNumeroExternoProcessoPai
        {
            get { return _nrNumeroExternoProcessoPai; }
            set { _nrNumeroExternoProcessoPai = value; }
        }

        private string _dsProdutoCliente;

        private string _nrNumeroInternoProcessoPai;
        private string _nrNumeroExternoProcessoPai;

        /// <summary>
        /// Defaults to false until a stored value is loaded or assigned.
        /// </summary>
        bool _inRecursoOuIncidente;
        [ColumnAttributes("inRecursoOuIncidente", typeof(bool), false)]
        public bool inRecursoOuIncidente
        {
            get { return this._inRecursoOuIncidente; }
            set { this._inRecursoOuIncidente = value; }
        }
        
        /// <summary>
        /// Starts as None, and the setter below falls back to None for any non-positive value.
        /// </summary>
        MotivoDoEncerramento _nrMotivoEncerramento = MotivoDoEncerramento.None;
        [ColumnAttributes("nrMotivoEncerramento", typeof(MotivoDoEncerramento), false)]
        public MotivoDoEncerramento nrMotivoEncerramento
        {
            get { return this._nrMotivoEncerramento; }
            set 
            {
                // Any value whose integer is zero or negative is stored as None, so a cast such as
                // (MotivoDoEncerramento)(-1) reads back as None. Positive values are stored
                // without a check, even when no enum member has that number.
                if ((int)value <= 0)
                {
                    this._nrMotivoEncerramento = MotivoDoEncerramento.None;
                }
                else
                {
                    this._nrMotivoEncerramento = value;
                }
            }
        }

        /// <summary>
        /// Every date here starts at DateTime.MinValue, so a date that was never assigned reads as
        /// that value rather than a plausible real date.
        /// </summary>
        DateTime _dtDataEncerramento = DateTime.MinValue;
        [ColumnAttributes("dtDataEncerramento", typeof(DateTime), false)]
        public DateTime dtDataEncerramento
        {
            get { return _dtDataEncerramento; }
            set { _dtDataEncerramento = value; }
        }

        DateTime _dtDataPrevistaEncerramento = DateTime.MinValue;
        [ColumnAttributes("dtDataPrevistaEncerramento", typeof(DateTime), false)]
        public DateTime dtDataPrevistaEncerramento
        {
            get  { return _dtDataPrevistaEncerramento; }
            set  { _dtDataPrevistaEncerramento = value; }
        }

        DateTime _dtDataEntrada = DateTime.MinValue;
        [ColumnAttributes("dtDataEntrada", typeof(DateTime), false)]
        public DateTime dtDataEntrada
        {
            get { return _dtDataEntrada; }
            set { _dtDataEntrada = value; }
        }

        DateTime _dtDataDistribuicao = DateTime.MinValue;
        [ColumnAttributes("dtDataDistribuicao", typeof(DateTime), false)]
        public DateTime dtDataDistribuicao
        {
            get { return _dtDataDistribuicao; }
            set { _dtDataDistribuicao = value; }
        }

        DateTime _dtDataCitacao = DateTime.MinValue;
        [ColumnAttributes("dtDataCitacao", typeof(DateTime), false)]
        public DateTime dtDataCitacao
        {
            get { return _dtDataCitacao; }
            set { _dtDataCitacao = value; }
        }

        [NoAutoDataLayerFill]
        public string nrMotivoEncerramentoText
        {
            // Looks up the label by the enum member's name through BindListObject.Translate on
            // each read. With no setter, XmlSerializer leaves it out.
            get { return BindListObject.Translate(typeof(MotivoDoEncerramento), this._nrMotivoEncerramento.ToString()); }
        }

        string _dsComentarioEncerramento;
        [ColumnAttributes("dsComentarioEncerramento", typeof(string), false)]
        public string dsComentarioEncerramento
        {
            get { return this._dsComentarioEncerramento; }
            set { this._dsComentarioEncerramento = value; }
        }

        MFuncionarioBase[] _Gerentes;
        [NoAutoDataLayerFill]
        public MFuncionarioBase[] Gerentes
        {
            get { return _Gerentes; }
            set { _Gerentes = value; }
        }

        MFuncionarioBase[] _Supervisores;
        [NoAutoDataLayerFill]
        public MFuncionarioBase[] Supervisores
        {
            get { return _Supervisores; }
            set { _Supervisores = value; }
        }

        MFuncionarioBase[] _Correspondente;
        [NoAutoDataLayerFill]
        public MFuncionarioBase[] Correspondente
        {
            get { return _Correspondente; }
            set { _Correspondente = value; }
        }

        MTarefa[] _Tarefas;
        [NoAutoDataLayerFill]
        public MTarefa[] Tarefas
        {
            get { return this._Tarefas; }
            set { this._Tarefas = value; }
        }

        string _municipio;
        [NoAutoDataLayerFill]
        public string Municipio
        {
            get { return _municipio; }
            set { _municipio = value; }
        }

        private string _dsIdiomaContrato;

        [NoAutoDataLayerFill]
        public string dsIdiomaContrato
        {
            get { return _dsIdiomaContrato; }
            set { _dsIdiomaContrato = value; }
        }

        string _dsIntPetroNumeroPastaSAPE;
        [ColumnAttributes("dsIntPetroNumeroPastaSAPE", typeof(string), false)]
        public string dsIntPetroNumeroPastaSAPE
        {
            get { return this._dsIntPetroNumeroPastaSAPE; }
            set { this._dsIntPetroNumeroPastaSAPE = value; }
        }

        string _dsIntPetroCodigoLetraSAPE;
        [ColumnAttributes("dsIntPetroCodigoLetraSAPE", typeof(string), false)]
        public string dsIntPetroCodigoLetraSAPE
        {
            get { return this._dsIntPetroCodigoLetraSAPE; }
            set { this._dsIntPetroCodigoLetraSAPE = value; }
        }

        decimal _vlInicialCausa = Decimal.MinValue;
        [ColumnAttributes("vlInicialCausa", typeof(Decimal), false)]
        public decimal vlInicialCausa
        {
            get { return _vlInicialCausa; }
            set { _vlInicialCausa = value; }
        }

        /// <summary>
        /// Defaults to Moeda.Real rather than None, so a new object already has a currency. The
        /// setter still turns zero or negative values into None, the same way nrMotivoEncerramento
        /// does.
        /// </summary>
        Moeda _nrMoedaInicialCausa = Moeda.Real;
        [ColumnAttributes("nrMoedaInicialCausa", typeof(Moeda), false)]
        public Moeda nrMoedaInicialCausa
        {
            get { return this._nrMoedaInicialCausa; }
            set 
            {
                if ((int)value <= 0)
                {
                    this._nrMoedaInicialCausa = Moeda.None;
                }
                else
                {
                    this._nrMoedaInicialCausa = value;
                }
            }
        }

        [NoAutoDataLayerFill]
        public string nrMoedaInicialCausaText
        {
            get
            {
                // Passes the Moeda member name to Translate under the MoedaSigla type, so the
                // label comes from the MoedaSigla entry with that name, not from Moeda's own
                // entries.
                return BindListObject.Translate(typeof(MoedaSigla), this.nrMoedaInicialCausa.ToString());
            }
        }

        [NoAutoDataLayerFill]
        public string dsVlInicialCausa
        {
            get
            {
                // With no currency the result is the fixed text "0,00" without a symbol, whatever
                // vlInicialCausa holds.
                if (this.nrMoedaInicialCausa == Moeda.None)
                {
                    return "0,00";
                }
                else
                {
                    // Otherwise the currency label and the amount are joined by a space, and the
                    // unset default Decimal.MinValue prints as zero. With 1234.5, the amount part
                    // reads 1,234.50 under a culture that uses comma grouping and point decimals;
                    // String.Format takes the separators from the current culture.
                    return String.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), this.nrMoedaInicialCausa.ToString()), this.vlInicialCausa != Decimal.MinValue ? this.vlInicialCausa : Decimal.Zero);
                }
            }
        }

        string _dsComentarioExpectativaDaCausa;
        [ColumnAttributes("dsComentarioExpectativaDaCausa", typeof(string), false)]
        public string dsComentarioExpectativaDaCausa
        {
            // Reads null as "", so callers can concatenate or measure it without a null check,
            // although the field itself may still hold null.
            get { return this._dsComentarioExpectativaDaCausa ?? ""; }
            set { this._dsComentarioExpectativaDaCausa = value; }
        }

        DateTime _dtCriacao = DateTime.MinValue;
        [ColumnAttributes("dtCriacao", typeof(DateTime), false)]
        public DateTime dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        [NoAutoDataLayerFill]
        public MFuncionarioBase[] CoResponsavel
        {
            get { return _CoResponsavel; }
            set { _CoResponsavel = value; }
        }

        [NoAutoDataLayerFill]
        public MCoResponsavelProcesso[] CoResponsavelProcesso
        {
            get { return _CoResponsavelProcesso; }
            set { _CoResponsavelProcesso = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoParte[] Polos
        {
            get { return _Polos; }
            set { _Polos = value; }
        }

        [NoAutoDataLayerFill]
        public MParte[] PolosAtivo
        {
            // Rebuilt from _Polos on every read. Rows returned by GetNonNullValues whose
            // nrEnvolvimento is Ativo each become a new MParte carrying the party code, name,
            // principal flag and involvement as an int. Each MParte wraps its source row in a
            // one-element ProcessoParte array. Edits to the new MParte fields do not reach _Polos,
            // though ProcessoParte[0] is the original row.
            get { return _Polos.GetNonNullValues().Where(x => x.nrEnvolvimento == Polo.Ativo).Select(y => new MParte { cdParte = y.cdParte, dsNome = y.dsNomeParte, PoloPrincipal = y.inPrincipal, TipoEnvolvimento = (int)y.nrEnvolvimento, ProcessoParte = new MProcessoParte[] { y } }).ToArray(); }
            set { _PolosAtivo = value; }
        }

        [NoAutoDataLayerFill]
        public MParte[] PolosPassivo
        {
            // Same projection as PolosAtivo, keeping only the rows whose involvement is Passivo.
            get { return _Polos.GetNonNullValues().Where(x => x.nrEnvolvimento == Polo.Passivo).Select(y => new MParte { cdParte = y.cdParte, dsNome = y.dsNomeParte, PoloPrincipal = y.inPrincipal, TipoEnvolvimento = (int)y.nrEnvolvimento, ProcessoParte = new MProcessoParte[] { y } }).ToArray(); }
            set { _PolosPassivo = value; }
        }

        [NoAutoDataLayerFill]
        public MParte[] PolosTerceiro
        {
            // Same projection as PolosAtivo, keeping only the rows whose involvement is Terceiro.
            get { return _Polos.GetNonNullValues().Where(x => x.nrEnvolvimento == Polo.Terceiro).Select(y => new MParte { cdParte = y.cdParte, dsNome = y.dsNomeParte, PoloPrincipal = y.inPrincipal, TipoEnvolvimento = (int)y.nrEnvolvimento, ProcessoParte = new MProcessoParte[] { y } }).ToArray(); }
            set { _PolosTerceiro = value; }
        }

        [NoAutoDataLayerFill]
        public MAnexoBase[] anexos
        {
            get { return _anexos; }
            set { _anexos = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoJudicialAdministrativo[] subProcessosRecursosIncidentes
        {
            get { return _subProcessosRecursosIncidentes; }
            set { _subProcessosRecursosIncidentes = value; }
        }

        [NoAutoDataLayerFill]
        public MPasta pasta
        {
            get { return _pasta; }
            set { _pasta = value; }
        }

        [NoAutoDataLayerFill]
        public MAndamento[] andamento
        {
            get { return _andamento; }
            set { _andamento = value; }
        }

        [NoAutoDataLayerFill]
        public MPlanilhaHoras[] PlanilhaHoras
        {
            get { return _PlanilhaHoras; }
            set { _PlanilhaHoras = value; }
        }

        [NoAutoDataLayerFill]
        public MCompromisso[] Compromissos
        {
            get { return _compromissos; }
            set { _compromissos = value; }
        }

        [NoAutoDataLayerFill]
        public MValorApurado[] ValorApurado
        {
            get { return _ValorApurado; }
            set { _ValorApurado = value; }
        }

        [NoAutoDataLayerFill]
        public MHierarquiaProcesso[] HierarquiaProcesso
        {
            get { return _hierarquia; }
            set { _hierarquia = value; }
        }

        [NoAutoDataLayerFill]
        public MHierarquiaProcesso[] HierarquiaProcessoBase
        {
            get { return _hierarquiaBase; }
            set { _hierarquiaBase = value; }
        }

        /// <summary>
        /// Declared as MProcesso, so it can hold either derived process type, which the class's
        /// XmlInclude entries let XmlSerializer round-trip.
        /// </summary>
        [NoAutoDataLayerFill]
        public MProcesso ProcessoPai
        {
            get { return _processoPai; }
            set { _processoPai = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue, so an unset value is distinct from 0.
        /// </summary>
        private Int32 _nrPodeSerUtilizado = Int32.MinValue;
        [NoAutoDataLayerFill]
        public Int32 nrPodeSerUtilizado
        {
            get { return _nrPodeSerUtilizado; }
            set { _nrPodeSerUtilizado = value; }
        }

        /// <summary>
        /// Backing fields for the related-data properties above. Apart from _idsProdutos, they all
        /// start null, so the collections stay null until a caller assigns them.
        /// </summary>
        private MCoResponsavelProcesso[] _CoResponsavelProcesso;
        private MFuncionarioBase[] _CoResponsavel;
        private MProcessoParte[] _Polos;
        private MParte[] _PolosAtivo;
        private MParte[] _PolosPassivo;
        private MParte[] _PolosTerceiro;
        private MAnexoBase[] _anexos;
        private MProcessoJudicialAdministrativo[] _subProcessosRecursosIncidentes;
        private MPasta _pasta;
        private MAndamento[] _andamento;
        private MPlanilhaHoras[] _PlanilhaHoras;
        private MCompromisso[] _compromissos;
        private MValorApurado[] _ValorApurado;
        private MHierarquiaProcesso[] _hierarquiaBase;
        private MHierarquiaProcesso[] _hierarquia;
        private MProcesso _processoPai;
        private int[] _idsProdutos = new int[0];

        /// <summary>
        /// Each _has flag reads its backing field directly and is true only when the field is
        /// non-null and holds at least one element. _hasPasta checks only for null, since pasta is
        /// a single object.
        /// </summary>
        public bool _hasCoResponsavel { get { return _CoResponsavel != null && _CoResponsavel.Length > 0; } }
        public bool _hasCorrespondente { get { return _Correspondente != null && _Correspondente.Length > 0; } }
        public bool _hasPolos { get { return _Polos != null && _Polos.Length > 0; } }
        public bool _hasPolosAtivos { get { return _PolosAtivo != null && _PolosAtivo.Length > 0; } }
        public bool _hasPolosPassivo { get { return _PolosPassivo != null && _PolosPassivo.Length > 0; } }
        public bool _hasPolosTerceiro { get { return _PolosTerceiro != null && _PolosTerceiro.Length > 0; } }
        public bool _hasAnexos { get { return _anexos != null && _anexos.Length > 0; } }
        public bool _hasSubProcessosRecursosIncidentes { get { return this._subProcessosRecursosIncidentes != null && this._subProcessosRecursosIncidentes.Length > 0; } }
        public bool _hasPasta { get { return this._pasta != null; } }
        public bool _hasAndamento { get { return _andamento != null && _andamento.Length > 0; } }
        public bool _hasCompromissos { get { return _compromissos != null && _compromissos.Length > 0; } }
        public bool _hasHierarquiaProcesso { get { return _hierarquia != null && _hierarquia.Length > 0; } }
        public bool _hasHierarquiaProcessoBase { get { return _hierarquiaBase != null && _hierarquiaBase.Length > 0; } }
        public bool _hasSupervisores { get { return _Supervisores != null && _Supervisores.Length > 0; } }
        public bool _hasGerentes { get { return _Gerentes != null && _Gerentes.Length > 0; } }
       
		
        string _dsLEDESCodigoCasoDeSoftwareExterno;
        public string dsLEDESCodigoCasoDeSoftwareExterno
        {
            get { return _dsLEDESCodigoCasoDeSoftwareExterno; }
            set { _dsLEDESCodigoCasoDeSoftwareExterno = value; }
        }


        [NoAutoDataLayerFill]
        public string nrFormaAlocacaoText
        {
            get
            {
                // nrFormaAlocacao is inherited from the base type; its member name is translated
                // under eAlocacaoReceitasCustos on each read.
                return BindListObject.Translate(typeof(eAlocacaoReceitasCustos), this.nrFormaAlocacao.ToString());
            }
        }
	}
	
    /// <summary>
    /// Adds no members: it inherits everything from MProcesso and changes only the DefaultTableName
    /// arguments, giving a separate type over TProcesso with the extra name TProcesso1.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TProcesso", "TProcesso1")]
    public class MProcesso1 : MProcesso { }

}
