/*
 * Holds one entry of worked minutes for an employee, extending MPlanilhaHorasBase with ids, joined
 * descriptive columns and values computed on read. Class-level Join attributes link the row to
 * employee, category and classification types. Property-level ColumnAttributes and DataReference
 * attributes tie each field to a column or to a field of one of those joined types. Read-only
 * properties marked NoAutoDataLayerFill derive minutes per task type, the fee, status text and
 * sort keys. They draw on stored fields and on inherited members such as nrQtdMinutos,
 * nrTipoTarefa and dtExecucao, so those must be populated before the properties are read.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
  /// <summary>
  /// The cdfuncionario join targets MFuncionarioBase, while the beneficiary join targets
  /// _MFuncionarioBase, so properties can reference each one's dsNome separately. MCategoria is
  /// keyed on _MFuncionarioBase.cdCategoria, the beneficiary side. The two classification joins
  /// likewise use two distinct target types. XmlInclude lets XmlSerializer write and read
  /// MPlanilhaHorasComAprovador objects wherever this type is declared.
  /// </summary>
  [DefaultTableName("TPlanilhaHoras")]
  [Join(typeof (MPlanilhaHoras), "cdfuncionario", JoinType.LeftOuterJoin, typeof (MFuncionarioBase), "cdFuncionario")]
  [Join(typeof (MPlanilhaHoras), "cdFuncionarioBeneficiario", JoinType.LeftOuterJoin, typeof (_MFuncionarioBase), "cdFuncionario")]
  [Join(typeof(_MFuncionarioBase), "cdCategoria", JoinType.LeftOuterJoin, typeof(MCategoria), "cdCategoria")]
  [Join(typeof (MPlanilhaHoras), "cdClassificacaoHorasDebitaveis", JoinType.LeftOuterJoin, typeof (MClassificacaoHorasDebitaveisTitulos), "cdClassificacaoHorasDebitaveisTitulos")]
  [Join(typeof (MPlanilhaHoras), "cdClassificacao", JoinType.LeftOuterJoin, typeof (_MClassificacaoHorasDebitaveisTitulos1), "cdClassificacaoHorasDebitaveisTitulos")]
  [Serializable()]
  [XmlInclude(typeof (MPlanilhaHorasComAprovador))]
  public class MPlanilhaHoras : MPlanilhaHorasBase
  {
    #region Private Fields

    private bool _isEditable;
    private string _dsTitulo;

    /// <summary>
    /// Id fields start at Int32.MinValue, not 0, until assigned.
    /// </summary>
    private int _cdCliente = Int32.MinValue;
    private int _cdProcesso = Int32.MinValue;
    private int _cdfuncionario = Int32.MinValue;
    private int _cdFuncionarioResponsavel = Int32.MinValue;
    private int _cdFuncionarioBeneficiario = Int32.MinValue;
    private string _dsNomeFuncionario;
    private string _dsNomeFuncionarioBeneficiario = null;
    /// <summary>
    /// The column attribute sits on this field, while its property carries only a DataReference to
    /// MFuncionarioBase.dsCategoria.
    /// </summary>
    [ColumnAttributes("dsCargoFuncionarioResponsavel", typeof(string), false)]
    private string _dsCargoFuncionarioResponsavel;
    private string _dsNumeroExterno;
    private string _dsMotivoRecusa;
    /// <summary>
    /// -1 is the unset rate: vlHonorarios returns 0 while this field holds -1.
    /// </summary>
    private decimal _vlHoraPorTrabalhada = -1;
    private Moeda _nrMoedaDaCategoria = Moeda.Real;
    private int _cdCategoriaFuncionario = Int32.MinValue;
    private string _dsSolicitante;
    private int _cdClassificacaoHorasDebitaveis = Int32.MinValue;
    private string _dsClassificacaoHorasDebitaveis;
    private string _dsClassificacao;
    private CaixaDeMensagem _horasLancadasParaAprovacao = CaixaDeMensagem.None;
    private CaixaDeMensagem _revisaoDeHorasRecusadas = CaixaDeMensagem.None;
    private string _dsCategoriaFuncionario;
    private MPlanilhaHorasStartStop[] _PlanilhaHorasStartStop;
    private string _dsTituloProcesso;
    private int _cdAndamento = Int32.MinValue;
    private int _cdContrato = Int32.MinValue;
    private int _cdArea = Int32.MinValue;
    private int _cdClassificacao = Int32.MinValue;

    private SituacaoDaPlanilhaDeHoras _nrSituacaoDaPlanilha = SituacaoDaPlanilhaDeHoras.None;

    private DateTime _dtLancamento = DateTime.MinValue;
    
    private DateTime _dtAprovacaoHora = DateTime.MinValue;
    private int _cdAprovadorHora = Int32.MinValue;

    /// <summary>
    /// Backs dtDemissaoFuncionarioResponsavel; its MinValue default makes nrSituacao report Ativo.
    /// </summary>
    private DateTime _dtDemissao = DateTime.MinValue;
    private int _cdEscritorioFuncionarioResponsavel = Int32.MinValue;


    private ClasseProcesso _nrClasse = ClasseProcesso.None;

    /// <summary>
    /// These two fields have no access modifier, so they are private by default.
    /// </summary>
    string _nrLEDESActivityCode;
    string _nrLEDESTaskCode;

    private bool _inGeraAndamento;

    #endregion

    #region Public Properties

    public DateTime dtAprovacaoHora
    {
      get { return this._dtAprovacaoHora; }
      set { this._dtAprovacaoHora = value; }
    }

    public bool inGeraAndamento
    {
      get { return _inGeraAndamento; }
      set { _inGeraAndamento = value; }
    }

    public int cdAprovadorHora
    {
      get { return this._cdAprovadorHora; }
      set { this._cdAprovadorHora = value; }
    }



    /// <summary>
    /// This is the key the class-level join matches to MClassificacaoHorasDebitaveisTitulos, whose
    /// dsDescricao dsClassificacaoHorasDebitaveis references.
    /// </summary>
    public int cdClassificacaoHorasDebitaveis
    {
      get { return this._cdClassificacaoHorasDebitaveis; }
      set { this._cdClassificacaoHorasDebitaveis = value; }
    }

    

    [ColumnAttributes("cdCliente", typeof (int), false)]
    public int cdCliente
    {
      get { return _cdCliente; }
      set { _cdCliente = value; }
    }

    [ColumnAttributes("cdProcesso", typeof (int), false)]
    public int cdProcesso
    {
      get { return _cdProcesso; }
      set { _cdProcesso = value; }
    }

    [ColumnAttributes("cdfuncionario", typeof (int), false)]
    public int cdfuncionario
    {
      get { return _cdfuncionario; }
      set { _cdfuncionario = value; }
    }

    [ColumnAttributes("cdAndamento", typeof (int), false)]
    public int cdAndamento
    {
      get { return _cdAndamento; }
      set { _cdAndamento = value; }
    }

    [NoAutoDataLayerFill]
    public int nrQtdMinutosDebitaveis
    {
      // Returns the inherited nrQtdMinutos only when nrTipoTarefa is HorasDebitaveis, otherwise 0.
      // For example, a 45-minute HorasNaoDebitaveis entry reads 0 here, 45 in
      // nrQtdMinutosNaoDebitaveis and 0 in nrQtdMinutosRelacionamento, so each type can be
      // totalled by summing its own property.
      get { return nrTipoTarefa == TipoDeTarefa.HorasDebitaveis ? nrQtdMinutos : 0; }
    }

    [NoAutoDataLayerFill]
    public int nrQtdMinutosNaoDebitaveis
    {
      get { return nrTipoTarefa == TipoDeTarefa.HorasNaoDebitaveis ? nrQtdMinutos : 0; }
    }

    [NoAutoDataLayerFill]
    public int nrQtdMinutosRelacionamento
    {
      get { return nrTipoTarefa == TipoDeTarefa.HorasDeRelacionamento ? nrQtdMinutos : 0; }
    }

    [NoAutoDataLayerFill]
    public string dsSolicitante
    {
      get { return this._dsSolicitante; }
      set { this._dsSolicitante = value; }
    }

    [ColumnAttributes("cdFuncionarioResponsavel", typeof (int), false)]
    public int cdFuncionarioResponsavel
    {
      get { return _cdFuncionarioResponsavel; }
      set { _cdFuncionarioResponsavel = value; }
    }

    [ColumnAttributes("cdFuncionarioBeneficiario", typeof (int), false)]
    public int cdFuncionarioBeneficiario
    {
      get { return _cdFuncionarioBeneficiario; }
      set { _cdFuncionarioBeneficiario = value; }
    }

    /// <summary>
    /// Stored as the enum itself; nrSituacaoDaPlanilhaText derives the display text from it.
    /// </summary>
    [ColumnAttributes("nrSituacaoDaPlanilha", typeof (SituacaoDaPlanilhaDeHoras), false)]
    public SituacaoDaPlanilhaDeHoras nrSituacaoDaPlanilha
    {
      get { return _nrSituacaoDaPlanilha; }
      set { _nrSituacaoDaPlanilha = value; }
    }

    [NoAutoDataLayerFill]
    public string nrSituacaoDaPlanilhaText
    {
      // Passes the enum member's name, from ToString, together with its type to
      // BindListObject.Translate. A value with no named member passes its number as text.
      get { return BindListObject.Translate(typeof(SituacaoDaPlanilhaDeHoras), nrSituacaoDaPlanilha.ToString()); }
    }

    [ColumnAttributes("dsdsTituloProcessoNivel", typeof (string), false)]
    [DataReference(typeof (MProcessoBase), "dsTitulo")]
    public string dsTituloProcesso
    {
      get { return _dsTituloProcesso; }
      set { _dsTituloProcesso = value; }
    }

    /// <summary>
    /// The rate comes from MCategoria, which the class joins through _MFuncionarioBase.cdCategoria.
    /// </summary>
    [ColumnAttributes("vlHoraPorTrabalhada", typeof (decimal), false)]
    [DataReference(typeof (MCategoria), "vlHoraTrabalhada")]
    public decimal vlHoraPorTrabalhada
    {
      get { return _vlHoraPorTrabalhada; }
      set { _vlHoraPorTrabalhada = value; }
    }

    [ColumnAttributes("cdCategoriaFuncionario", typeof (int), false)]
    [DataReference(typeof (MCategoria), "cdCategoria")]
    public int cdCategoriaFuncionario
    {
      get { return _cdCategoriaFuncionario; }
      set { _cdCategoriaFuncionario = value; }
    }

    [ColumnAttributes("dsCategoriaFuncionario", typeof (string), false)]
    [DataReference(typeof (MCategoria), "dsNome")]
    public string dsCategoriaFuncionario
    {
      get { return _dsCategoriaFuncionario; }
      set { _dsCategoriaFuncionario = value; }
    }

    [NoAutoDataLayerFill]
    public decimal vlHonorarios
    {
      // The fee is the hourly rate divided by 60, times the inherited nrQtdMinutos, in decimal so
      // fractions are kept. For example, rate 120 and 90 minutes give (120 / 60) * 90 = 180. The
      // -1 unset rate yields 0.
      get { return _vlHoraPorTrabalhada == -1 ? 0 : (_vlHoraPorTrabalhada / 60) * (nrQtdMinutos); }
    }

    [ColumnAttributes("nrMoedaDaCategoria", typeof (Moeda), false)]
    [DataReference(typeof (MCategoria), "nrMoeda")]
    public Moeda nrMoedaDaCategoria
    {
      get { return _nrMoedaDaCategoria; }
      set { _nrMoedaDaCategoria = value; }
    }

    [ColumnAttributes("dsNomeFuncionario", typeof (string), false)]
    [DataReference(typeof (MFuncionarioBase), "dsNome")]
    public string dsNomeFuncionario
    {
      get { return _dsNomeFuncionario; }
      set { _dsNomeFuncionario = value; }
    }

    [ColumnAttributes("dsNomeFuncionarioBeneficiario", typeof(string), false)]
    [DataReference(typeof(_MFuncionarioBase), "dsNome")]
    public string dsNomeFuncionarioBeneficiario
    {
      get { return _dsNomeFuncionarioBeneficiario; }
      set { _dsNomeFuncionarioBeneficiario = value; }
    }

    [DataReference(typeof(MFuncionarioBase), "dsCategoria")]
    public string dsCargoFuncionarioResponsavel 
    {
      get { return _dsCargoFuncionarioResponsavel; }
      set { _dsCargoFuncionarioResponsavel = value; }
    }
    [ColumnAttributes("dtDemissaoFuncionarioResponsavel", typeof(DateTime), false)]
    [DataReference(typeof(MFuncionarioBase), "dtDemissao")]
    public DateTime dtDemissaoFuncionarioResponsavel
    {
      get { return _dtDemissao; }
      set { _dtDemissao = value; }
    }

    [NoAutoDataLayerFill]
    public SituacaoDoFuncionario nrSituacao
    {
      get
      {
        // Reports Ativo only while the dismissal date holds DateTime.MinValue; any assigned date
        // gives Inativo.
        return (_dtDemissao == DateTime.MinValue ? SituacaoDoFuncionario.Ativo : SituacaoDoFuncionario.Inativo);
      }
    }

    [ColumnAttributes("cdEscritorioFuncionarioResponsavel", typeof (int), false)]
    [DataReference(typeof(MFuncionarioBase), "cdEscritorio")]
    public int cdEscritorioFuncionarioResponsavel
    {
      get { return _cdEscritorioFuncionarioResponsavel; }
      set { _cdEscritorioFuncionarioResponsavel = value; }
    }

    [ColumnAttributes("dsNumeroExterno", typeof (string), false)]
    [DataReference(typeof (MProcessoBase), "dsNumeroExterno")]
    public string dsNumeroExterno
    {
      get { return _dsNumeroExterno; }
      set { _dsNumeroExterno = value; }
    }

    [ColumnAttributes("dsClassificacaoHorasDebitaveis", typeof (string), false)]
    [DataReference(typeof (MClassificacaoHorasDebitaveisTitulos), "dsDescricao")]
    public string dsClassificacaoHorasDebitaveis
    {
      get { return _dsClassificacaoHorasDebitaveis; }
      set { _dsClassificacaoHorasDebitaveis = value; }
    }

    [ColumnAttributes("dsClassificacao", typeof (string), false)]
    [DataReference(typeof (_MClassificacaoHorasDebitaveisTitulos1), "dsDescricao")]
    public string dsClassificacao
    {
      get { return _dsClassificacao; }
      set { _dsClassificacao = value; }
    }

    [NoAutoDataLayerFill]
    public string dsNumeroExternoRito
    {
      get
      {
        // Takes the first available form. Inherited dsNovoNroInterno alone wins; otherwise number
        // and rite are joined as "A - B"; otherwise whichever one is set is used; the result is
        // null when all are null. Empty strings count as present, so an empty number with rite B
        // gives " - B".
        string retVal = null;
        if (dsNovoNroInterno != null)
        {
          retVal = dsNovoNroInterno;
        }
        else if (dsNumeroExterno != null && dsNomeRito != null)
        {
          retVal = dsNumeroExterno + " - " + dsNomeRito;
        }
        else if (dsNumeroExterno != null)
        {
          retVal = dsNumeroExterno;
        }
        else if (dsNomeRito != null)
        {
          retVal = dsNomeRito;
        }
        return retVal;
      }
    }

    [NoAutoDataLayerFill]
    public string nrTipoProcessoText
    {
      // Translates the inherited nrTipoProcesso by its member name under the RamosJudicial type.
      get { return BindListObject.Translate(typeof (RamosJudicial), nrTipoProcesso.ToString()); }
    }

    [ColumnAttributes("nrClasseProcesso", typeof (ClasseProcesso), false)]
    [DataReference(typeof (MProcessoBase), "nrClasse")]
    public ClasseProcesso nrClasseProcesso
    {
      get { return _nrClasse; }
      set { _nrClasse = value; }
    }

    [NoAutoDataLayerFill]
    public string nrClasseProcessoText
    {
      // Reads the backing field _nrClasse, the same value nrClasseProcesso returns.
      get { return BindListObject.Translate(typeof (ClasseProcesso), _nrClasse.ToString()); }
    }

    [ColumnAttributes("dsMotivoRecusa", typeof (string), false)]
    public string dsMotivoRecusa
    {
      get { return _dsMotivoRecusa; }
      set { _dsMotivoRecusa = value; }
    }

    /// <summary>
    /// Both message-box values start at None and are marked NoAutoDataLayerFill.
    /// </summary>
    [NoAutoDataLayerFill]
    public CaixaDeMensagem horasLancadasParaAprovacao
    {
      get { return _horasLancadasParaAprovacao; }
      set { _horasLancadasParaAprovacao = value; }
    }

    [NoAutoDataLayerFill]
    public CaixaDeMensagem revisaoDeHorasRecusadas
    {
      get { return _revisaoDeHorasRecusadas; }
      set { _revisaoDeHorasRecusadas = value; }
    }

    [NoAutoDataLayerFill]
    public MPlanilhaHorasStartStop[] PlanilhaHorasStartStop
    {
      get { return _PlanilhaHorasStartStop; }
      set { _PlanilhaHorasStartStop = value; }
    }

    public bool _hasPlanilhaHorasStartStop
    {
      // False for both a null and an empty array, so callers need only this one check before
      // iterating.
      get { return _PlanilhaHorasStartStop != null && _PlanilhaHorasStartStop.Length > 0; }
    }

    [NoAutoDataLayerFill]
    public string SortByProcesso
    {
      // Builds a key from inherited dsNumeroInterno, then dtExecucao as a fixed eight-digit
      // yyyyMMdd, then the employee name left-padded with spaces to 30 characters. PadLeft never
      // truncates, so a name over 30 characters keeps its full length. A null _dsNomeFuncionario
      // makes the call throw.
      get
      {
        return
          dsNumeroInterno +
          this.dtExecucao.ToString( "yyyyMMdd" ) +
          _dsNomeFuncionario.PadLeft(30, ' ');
      }
    }

    [NoAutoDataLayerFill]
    public string SortByCliente
    {
      get
      {
        // Same key as SortByProcesso, with the inherited dsNomeCliente left-padded to 100
        // characters in front; a null client name throws as well.
        return
          dsNomeCliente.PadLeft( 100, ' ' ) +
          dsNumeroInterno +
          this.dtExecucao.ToString( "yyyyMMdd" ) +
          _dsNomeFuncionario.PadLeft(30, ' ');
      }
    }

    [NoAutoDataLayerFill]
    public string SortByHrsRelacionamento
    {
      get
      {
        // Holds only the date and the padded employee name, with no client or number prefix.
        return
          this.dtExecucao.ToString( "yyyyMMdd" ) +
          _dsNomeFuncionario.PadLeft(30, ' ');
      }
    }
  
    [ColumnAttributes("dsTitulo", typeof (string), false)]
    public string dsTitulo
    {
      get { return _dsTitulo; }
      set { _dsTitulo = value; }
    }

    [ColumnAttributes("cdContrato", typeof (int), false)]
    public int cdContrato
    {
      get { return _cdContrato; }
      set { _cdContrato = value; }
    }

    [ColumnAttributes("cdArea", typeof (int), false)]
    public int cdArea
    {
      get { return _cdArea; }
      set { _cdArea = value; }
    }

    /// <summary>
    /// Matched by the second classification join to _MClassificacaoHorasDebitaveisTitulos1, whose
    /// dsDescricao dsClassificacao references.
    /// </summary>
    [ColumnAttributes("cdClassificacao", typeof (int), false)]
    public int cdClassificacao
    {
      get { return _cdClassificacao; }
      set { _cdClassificacao = value; }
    }

    [ColumnAttributes("dtLancamento", typeof (DateTime), false)]
    public DateTime dtLancamento
    {
      get { return _dtLancamento; }
      set { _dtLancamento = value; }
    }

    [NoAutoDataLayerFill]
    public bool IsEditable
    {
      get { return _isEditable; }
      set { _isEditable = value; }
    }

    public string nrLEDESActivityCode
    {
      get { return _nrLEDESActivityCode; }
      set { _nrLEDESActivityCode = value; }
    }

    public string nrLEDESTaskCode
    {
      get { return _nrLEDESTaskCode; }
      set { _nrLEDESTaskCode = value; }
    }

    #endregion
  }
}
