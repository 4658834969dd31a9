/*
 * Holds the message types for a client's lawsuit record together with its lookup names, its
 * parties, and each party's addresses, phones and lawyers. MProcessoDoCliente maps to TProcesso
 * and declares joins to the area, client, rito, folder, branch, employee, phase and contract
 * tables. DataReference attributes copy names from those joined tables into its string properties.
 * Numeric, decimal and date members use their type's MinValue as an "unset" marker, assigned in
 * constructors or field initializers, and the computed display getters test for that marker before
 * formatting. Child collections are arrays marked NoAutoDataLayerFill, and the _has properties
 * report whether each array holds at least one element.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.LawOffice.Messages.Modulo.CLI;
	using TORMETO.LawOffice.Messages.Modulo.FIN;
	using TORMETO.LawOffice.Messages.Modulo.SIS;
	 using TORMETO.LawOffice.Messages.Modulo.ADM;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	using TORMETO.Framework.Windows.Forms;

	 
	
	
	/// <summary>
	/// The responsible-employee join is the only one declared LeftJoin; every other join is
	/// InnerJoin. The XmlInclude entries let XmlSerializer read and write the two listed derived
	/// process types wherever this base type is declared.
	/// </summary>
	[Serializable, DefaultTableName("TProcesso")]
	[ Join(typeof(MProcessoDoCliente),"cdArea",JoinType.InnerJoin,typeof(MConsultaProcessosProcessoArea),"cdArea")]
	[ Join(typeof(MProcessoDoCliente),"cdCliente",JoinType.InnerJoin,typeof(MConsultaProcessosProcessoCliente),"cdCliente")]
	[ Join(typeof(MProcessoDoCliente),"cdRito",JoinType.InnerJoin,typeof(MConsultaProcessosProcessoRito),"cdRito")]
	[ Join(typeof(MProcessoDoCliente),"cdPasta",JoinType.InnerJoin,typeof(MPastaDoCliente),"cdPasta")]
	[ Join(typeof(MProcesso),"cdResponsavel",JoinType.LeftJoin,typeof(MFuncionarioBase),"cdFuncionario")]
	[ Join(typeof(MProcesso),"cdFilial",JoinType.InnerJoin,typeof(MFilial),"cdFilial")]
    [ Join(typeof(MProcessoDoCliente), "cdFaseProcesso", JoinType.InnerJoin, typeof(MFaseProcesso), "cdFaseProcesso")]
    [Join(typeof(MProcessoDoCliente), "cdContrato", JoinType.InnerJoin, typeof(MCLIContratoBase), "cdContrato")]
	 [ XmlInclude(typeof(MConsultaProcessosProcessoJudicialAdministrativo))]
	 [ XmlInclude(typeof(MConsultaProcessosProcessoInterno))]
	  
	 
	 public
 class MProcessoDoCliente: TORMETO.Framework.IMessage {

/// <summary>
/// Returned by dsNomeRito only when cdRito holds a real value; otherwise the getter builds a
/// placeholder message instead.
/// </summary>
private string _dsNomeRito;
private string _dsObservacoes;
/// <summary>
/// Returned by dsNatureza only when nrTipo is outside the five types that reuse dsNomeRito.
/// </summary>
private string _dsNatureza;

private Polo _nrEnvolvimentoCliente = Polo.None;


/// <summary>
/// Sets every key, number, decimal and date to MinValue so the formatting getters can tell "not
/// set" apart from zero. The currency fields are exceptions: nrMoeda and nrMoedaContingencia start
/// as Moeda.Real, while nrMoedaInicialCausa starts as Moeda.None.
/// </summary>
public MProcessoDoCliente() {
cdRito = System.Int32.MinValue;
cdProcessoPai = System.Int32.MinValue;
nrSequencia = System.Int32.MinValue;
nrPasta = System.Int32.MinValue;
nrSituacao = SituacaoDoProcesso.None;
nrClasse = ClasseProcesso.None;
nrMoedaContingencia = Moeda.Real;
vlContingencia = System.Decimal.MinValue;
nrMoeda = Moeda.Real;
vlExpectativaApuracao = System.Decimal.MinValue;
nrTipo = RamosJudicial.None;
nrMotivoEncerramento = System.Int32.MinValue;
dtDataEncerramento = System.DateTime.MinValue;
dtDataPrevistaEncerramento = System.DateTime.MinValue;
dtDataDistribuicao = System.DateTime.MinValue;
dtDataEntrada = System.DateTime.MinValue;
dtCriacao = System.DateTime.MinValue;
cdFilial = System.Int32.MinValue;
cdArea = System.Int32.MinValue;
cdEscritorio = System.Int32.MinValue;
cdContrato = System.Int32.MinValue;
cdCliente = System.Int32.MinValue;
cdPasta = System.Int32.MinValue;
cdProcesso = System.Int32.MinValue;
nrMoedaInicialCausa = Moeda.None;
vlInicialCausa = System.Decimal.MinValue;
nrExito = ExpectavivaReivindicacao.None;
cdFaseProcesso = System.Int32.MinValue;
}

	
[PrimaryKey][Identity]
 public int cdProcesso { get; set; }
	
 public int cdPasta { get; set; }
	
 public int cdContrato { get; set; }
	
 public int cdCliente { get; set; }
	
 public int cdEscritorio { get; set; }
	
 public int cdArea { get; set; }
	
 public int cdFilial { get; set; }
	
 public int cdResponsavel { get; set; }
	
/// <summary>
/// Copied from MFilial.dsNome through the cdFilial join declared on the class.
/// </summary>
[DataReference(typeof(MFilial),"dsNome")]
 public string dsFilial { get; set; }
	
[DataReference(typeof(MFuncionarioBase),"dsNome")]
 public string dsNomeResponsavel { get; set; }
	
 public string nrInterno { get; set; }
	
 public System.DateTime dtCriacao { get; set; }
	
 public System.DateTime dtDataEntrada { get; set; }
	
 public System.DateTime dtDataDistribuicao { get; set; }
	
 public System.DateTime dtDataPrevistaEncerramento { get; set; }
	
 public System.DateTime dtDataEncerramento { get; set; }
	
 public int nrMotivoEncerramento { get; set; }
	
 public RamosJudicial nrTipo { get; set; }
	
 public decimal vlExpectativaApuracao { get; set; }
	
 public Moeda nrMoeda { get; set; }
	
 public decimal vlContingencia { get; set; }
	
 public Moeda nrMoedaContingencia { get; set; }
	
 public string dsNumeroExterno { get; set; }
	
 public ClasseProcesso nrClasse { get; set; }
	
 public SituacaoDoProcesso nrSituacao { get; set; }
	
/// <summary>
/// Copied from the client table's dsNome through the cdCliente inner join.
/// </summary>
[DataReference(typeof(MConsultaProcessosProcessoCliente),"dsNome")]
 public string dsNomeCliente { get; set; }
	
 public int cdRito { get; set; }
	
 public bool inConfidencial { get; set; }

	
[DataReference(typeof(MPasta),"dsAssunto")]
 public string dsAssunto { get; set; }

	
[DataReference(typeof(MPasta),"nrPasta")]
 public int nrPasta { get; set; }

	
/// <summary>
/// Copied from the area table's dsNome through the cdArea inner join.
/// </summary>
[DataReference(typeof(MConsultaProcessosProcessoArea),"dsNome")]
 public string dsNomeArea { get; set; }

 /// <summary>
 /// Never returns null: an unset or null value reads back as an empty string.
 /// </summary>
 public string dsObservacoes {
 get {
 return _dsObservacoes ?? "";}
 set {
 _dsObservacoes = value;}}
 public int nrSequencia { get; set; }
	
[NoAutoDataLayerFill]
 public string dsHierarquiaProcesso { get; set; }
	
 public int cdProcessoPai { get; set; }

	
/// <summary>
/// Must be assigned by the caller; _hasPolos reports whether it is non-null and holds at least one
/// element.
/// </summary>
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoParteEProcesso[] Polos { get; set; }

	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoJudicialAdministrativo[] subProcessosRecursosIncidentes { get; set; }

	
[NoAutoDataLayerFill]
 public MPastaDoCliente pasta { get; set; }

	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoHierarquia hierarquiaProcesso { get; set; }

	
[NoAutoDataLayerFill]
 public MConsultaProcessosAndamento[] andamentos { get; set; }

	
[NoAutoDataLayerFill]
 public MConsultaProcessosGarantia[] garantias { get; set; }

 /// <summary>
 /// Each of these properties is true only when its member is non-null, and for arrays only when the
 /// array also has at least one element.
 /// </summary>
 public bool _hasPolos { get { return Polos != null && Polos.Length > 0;} }
 public bool _hasSubProcessosRecursosIncidentes { get { return subProcessosRecursosIncidentes != null && subProcessosRecursosIncidentes.Length > 0;} }
 public bool _hasPasta { get { return pasta != null;} }
 public string dsTitulo { get; set; }
	
[NoAutoDataLayerFill]
 public bool Processocompartilhado { get; set; }
	
[NoAutoDataLayerFill]
 public MAnexoBase[] Anexos { get; set; }
	
[NoAutoDataLayerFill]
 public MProcessoDecisao[] Decisoes { get; set; }
	
[NoAutoDataLayerFill]
 public MValorApuradoPedidoCausa[] ValoresApurados { get; set; }
	
[NoAutoDataLayerFill]
 public MProcessoValorFormatadoDadoComplementar[] DadosComplementares { get; set; }
	
 public decimal vlInicialCausa { get; set; }
	
 public Moeda nrMoedaInicialCausa { get; set; }
	
/// <summary>
/// Translates the currency enum name through the MoedaSigla list, so the result depends on the
/// entries registered for that list.
/// </summary>
[NoAutoDataLayerFill]
 public string nrMoedaInicialCausaText { get {return BindListObject.Translate(typeof(MoedaSigla),nrMoedaInicialCausa.ToString());} }
	
/// <summary>
/// Returns "0,00" when no currency is chosen. Because the constructor leaves nrMoedaInicialCausa at
/// None, a freshly built object takes this branch even if vlInicialCausa was set.
/// </summary>
[NoAutoDataLayerFill]
 public string dsVlInicialCausa { get {
 if (nrMoedaInicialCausa == Moeda.None)
 {
 return "0,00";
 }
else
{
 // An unset value (MinValue) is printed as 0. For example, 1234.5 gives the currency sigla
 // followed by "1.234,50" under a pt-BR culture, or "1,234.50" under the invariant culture, since
 // "#,##0.00" uses the current culture's separators.
 return string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla),nrMoedaInicialCausa.ToString()), vlInicialCausa != System.Decimal.MinValue ? vlInicialCausa : 0m);
}
}
 }
	
 public ExpectavivaReivindicacao nrExito { get; set; }
	
 public string dsComentarioExpectativaDaCausa { get; set; }
	
 public string dsForoTemporario { get; set; }
	
 public int cdFaseProcesso { get; set; }
	
/// <summary>
/// Copied from MFaseProcesso through the cdFaseProcesso inner join.
/// </summary>
[DataReference(typeof(MFaseProcesso),"dsFaseProcesso")]
 public string dsFaseProcesso { get; set; }
	
/// <summary>
/// nrContrato and dsTituloContrato come from MCLIContratoBase through the cdContrato inner join.
/// </summary>
[DataReference(typeof(MCLIContratoBase),"nrContrato")]
 public int nrContrato { get; set; }
	
[DataReference(typeof(MCLIContratoBase),"dsTitulo")]
 public string dsTituloContrato { get; set; }
	
/// <summary>
/// For the consultive, contract, document-analysis, collection and corporate types, the nature is
/// the rito name, so the setter has no visible effect for them. For all other types, the stored
/// value is returned.
/// </summary>
[NoAutoDataLayerFill]
 public string dsNatureza { get {
 if ( nrTipo == RamosJudicial.Consultivo || nrTipo == RamosJudicial.Contrato || nrTipo == RamosJudicial.AnaliseDocumental || nrTipo == RamosJudicial.Cobranca || nrTipo == RamosJudicial.Societario)
 {
 return dsNomeRito;}
else
{
 return _dsNatureza;}
 }
 set {
 _dsNatureza = value;}
 }
	
[NoAutoDataLayerFill]
 public string nrClasseText { get {return BindListObject.Translate(typeof(ClasseProcesso),nrClasse.ToString());} }
	
[NoAutoDataLayerFill]
 public string nrSituacaoText { get {return BindListObject.Translate(typeof(SituacaoDoProcesso),nrSituacao.ToString());} }
	
/// <summary>
/// Falls back to "Não definido" when the translation of nrExito comes back null or empty. The
/// second block runs only in that case, because the first block returns.
/// </summary>
[NoAutoDataLayerFill]
 public string nrExitoText { get {
 if (BindListObject.Translate(typeof(ExpectavivaReivindicacao),nrExito.ToString()) != null && BindListObject.Translate(typeof(ExpectavivaReivindicacao),nrExito.ToString()) != "")
{
return BindListObject.Translate(typeof(ExpectavivaReivindicacao),nrExito.ToString());}
{
return "Não definido";}
 }
}
	
[NoAutoDataLayerFill]
 public string nrMoedaText { get {return BindListObject.Translate(typeof(Moeda),nrMoeda.ToString());} }
	
/// <summary>
/// Unlike dsVlInicialCausa, nrMoeda defaults to Moeda.Real, so "0,00" appears only when the
/// currency is set to None explicitly. An unset amount still prints as 0 with the sigla.
/// </summary>
[NoAutoDataLayerFill]
 public string dsVlExpectativaApuracao { get {
 if (nrMoeda == Moeda.None)
 {
 return "0,00";
 }
else
{
 return string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla),nrMoeda.ToString()), vlExpectativaApuracao != System.Decimal.MinValue ? vlExpectativaApuracao : 0m);
}
}
 }
	
/// <summary>
/// When cdRito is MinValue, the stored name is ignored and a placeholder is chosen from nrTipo.
/// InternoEscritorio gives "Interno", the five non-judicial types give "Natureza não definida", and
/// anything else gives "Rito não definido".
/// </summary>
[DataReference(typeof(MConsultaProcessosProcessoRito),"dsNome")]
 public string dsNomeRito { get {
 string strMensagem = null;
 if (nrTipo == RamosJudicial.InternoEscritorio)
{
strMensagem = "Interno";}
else
 {
 if ( nrTipo == RamosJudicial.Consultivo || nrTipo == RamosJudicial.Contrato || nrTipo == RamosJudicial.AnaliseDocumental || nrTipo == RamosJudicial.Cobranca || nrTipo == RamosJudicial.Societario)
{
strMensagem = "Natureza não definida";}
else
{
strMensagem = "Rito não definido";}
}
// The placeholder is built first but is used only on this branch; with a real cdRito the setter's
// value, possibly null, is returned.
if (cdRito == System.Int32.MinValue)
{
return strMensagem;}
{
return _dsNomeRito;}
 }
 set {
 _dsNomeRito = value;}
 }
	
/// <summary>
/// Returns null when nrInterno is null. Otherwise it joins the internal number and dsNomeRito, so
/// for example "A-17" with an InternoEscritorio type and no rito gives "A-17 - Interno".
/// </summary>
[NoAutoDataLayerFill]
 public string dsNumeroInternoRito { get {
 if (this.nrInterno == null)
{
return null;}
 return this.nrInterno + " - " + this.dsNomeRito;
 }
}
	 /// <summary>
	 /// Starts at Polo.None through the backing field initializer, not through the constructor.
	 /// </summary>
	 public Polo nrEnvolvimentoCliente {
 get {
 return _nrEnvolvimentoCliente;}
 set {
 _nrEnvolvimentoCliente = value;}
 }
	
[NoAutoDataLayerFill]
 public MVADMPaginaDeAcessoParametrosCamposBase[] Permissoes { get; set; }
	
 public MConsultaAcompanhamentoDoProcesso[] Acompanhamentos { get; set; }
}

	/// <summary>
	/// Lookup row for TArea, whose dsNome feeds MProcessoDoCliente.dsNomeArea through the cdArea
	/// join.
	/// </summary>
	[Serializable, DefaultTableName("TArea")]
public class MConsultaProcessosProcessoArea: TORMETO.Framework.IMessage {

private string _dsNome;

private int _cdArea = System.Int32.MinValue;


public MConsultaProcessosProcessoArea() {
}

	
/// <summary>
/// Starts at MinValue through the field initializer, since the constructor body is empty.
/// </summary>
[PrimaryKey][Identity] public int cdArea {
 get {
 return _cdArea;}
 set {
 _cdArea = value;}
 }
	 public string dsNome {
 get {
 return _dsNome;}
 set {
 _dsNome = value;}
 }
}

	[Serializable, DefaultTableName("TCliente")]
public class MConsultaProcessosProcessoCliente: TORMETO.Framework.IMessage {

private string _dsNome;

private int _cdCliente = System.Int32.MinValue;


public MConsultaProcessosProcessoCliente() {
}

	
[PrimaryKey][Identity] public int cdCliente {
 get {
 return _cdCliente;}
 set {
 _cdCliente = value;}
 }
	 public string dsNome {
 get {
 return _dsNome;}
 set {
 _dsNome = value;}
 }
}

	
/// <summary>
/// Lookup row for TSISRito, marked Nolock. Its key is declared PrimaryKey without Identity, unlike
/// the area and client lookups.
/// </summary>
[Serializable, DefaultTableName("TSISRito"),Nolock]
public class MConsultaProcessosProcessoRito: TORMETO.Framework.IMessage {

private string _dsNome;

private int _cdRito = System.Int32.MinValue;


public MConsultaProcessosProcessoRito() {
}

	
/// <summary>
/// A process whose cdRito matches this key takes its rito name from dsNome, unless cdRito is still
/// MinValue.
/// </summary>
[PrimaryKey]
 public int cdRito {
 get {
 return _cdRito;}
 set {
 _cdRito = value;}
 }
	 public string dsNome {
 get {
 return _dsNome;}
 set {
 _dsNome = value;}
 }
}

	/// <summary>
	/// Links one process to one party in TProcessoParte. It joins to the party table on cdParte,
	/// from which dsNomeParte is referenced.
	/// </summary>
	[Serializable, DefaultTableName("TProcessoParte")]
[ Join(typeof(MConsultaProcessosProcessoParteEProcesso),"cdParte",JoinType.InnerJoin,typeof(MConsultaProcessosProcessoParte),"cdParte")]
public
 class MConsultaProcessosProcessoParteEProcesso: TORMETO.Framework.IMessage {

private string _dsNomeParte;

private string _dsComentarios;

private MConsultaProcessosProcessoParte _parte;

private int _cdProcesso = System.Int32.MinValue;

private int _cdParte = System.Int32.MinValue;

private Polo _nrEnvolvimento = Polo.None;


public MConsultaProcessosProcessoParteEProcesso() {
}

	
/// <summary>
/// cdProcesso and cdParte are both marked PrimaryKey, so together they form the row's key; both
/// start at MinValue until assigned.
/// </summary>
[PrimaryKey]
 public int cdProcesso {
 get {
 return _cdProcesso;}
 set {
 _cdProcesso = value;}
 }
	
[PrimaryKey]
 public int cdParte {
 get {
 return _cdParte;}
 set {
 _cdParte = value;}
 }
	
/// <summary>
/// References MParte.dsNome, while the class's declared join targets
/// MConsultaProcessosProcessoParte.
/// </summary>
[DataReference(typeof(MParte),"dsNome")]
 public string dsNomeParte {
 get {
 return _dsNomeParte;}
 set {
 _dsNomeParte = value;}
 }
	 public Polo nrEnvolvimento {
 get {
 return _nrEnvolvimento;}
 set {
 _nrEnvolvimento = value;}
 }
	
/// <summary>
/// Translates the enum name of nrEnvolvimento through the Polo list. With the default Polo.None,
/// the result is whatever that list holds for None.
/// </summary>
[NoAutoDataLayerFill]
 public string nrEnvolvimentoText { get {return BindListObject.Translate(typeof(Polo),nrEnvolvimento.ToString());} }
	 public string dsComentarios {
 get {
 return _dsComentarios;}
 set {
 _dsComentarios = value;}
 }
	
/// <summary>
/// Holds the full party object and must be assigned by the caller; this link row only stores the
/// party's key and name.
/// </summary>
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoParte Parte {
 get {
 return _parte;}
 set {
 _parte = value;}
 }
}

	/// <summary>
	/// Party row in TParte. The XmlInclude entries allow the legal-entity and natural-person
	/// subtypes to round-trip through XmlSerializer where this base type is declared.
	/// </summary>
	[Serializable, DefaultTableName("TParte")]
[ XmlInclude(typeof(MConsultaProcessosProcessoPartePessoaJuridica))]
[ XmlInclude(typeof(MConsultaProcessosProcessoPartePessoaFisica))]
 public
 class MConsultaProcessosProcessoParte: TORMETO.Framework.IMessage {

private string _dsNome;

/// <summary>
/// Arrays of the party's process links, addresses, phones and lawyers. They start as null, which
/// the matching _has properties treat the same as empty.
/// </summary>
private MConsultaProcessosProcessoParteEProcesso[] _ProcessoParte;

private MConsultaProcessosProcessoEnderecoParte[] _EnderecoParte;

private MConsultaProcessosProcessoTelefoneParte[] _TelefoneParte;

private MConsultaProcessosProcessoAdvogadoParte[] _AdvogadoParte;

private int _cdParte = System.Int32.MinValue;

private int _cdCliente = System.Int32.MinValue;

private int _cdFuncionario = System.Int32.MinValue;


public MConsultaProcessosProcessoParte() {
}

	
[PrimaryKey][Identity]
 public int cdParte {
 get {
 return _cdParte;}
 set {
 _cdParte = value;}
 }
	 public int cdCliente {
 get {
 return _cdCliente;}
 set {
 _cdCliente = value;}
 }
	 public int cdFuncionario {
 get {
 return _cdFuncionario;}
 set {
 _cdFuncionario = value;}
 }
	 public string dsNome {
 get {
 return _dsNome;}
 set {
 _dsNome = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoParteEProcesso[] ProcessoParte {
 get {
 return _ProcessoParte;}
 set {
 _ProcessoParte = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoEnderecoParte[] EnderecoParte {
 get {
 return _EnderecoParte;}
 set {
 _EnderecoParte = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoTelefoneParte[] TelefoneParte {
 get {
 return _TelefoneParte;}
 set {
 _TelefoneParte = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoAdvogadoParte[] AdvogadoParte {
 get {
 return _AdvogadoParte;}
 set {
 _AdvogadoParte = value;}
 }
	 /// <summary>
	 /// False for both a null array and a zero-length array, so callers can test this flag instead
	 /// of checking for null before reading Length.
	 /// </summary>
	 public bool _hasProcessoParte {
 get { return _ProcessoParte != null && _ProcessoParte.Length > 0;}
}
	 public bool _hasEnderecoParte {
 get { return _EnderecoParte != null && _EnderecoParte.Length > 0;}
}
	 public bool _hasTelefoneParte {
 get { return _TelefoneParte != null && _TelefoneParte.Length > 0;}
}
	 public bool _hasAdvogadoParte {
 get { return _AdvogadoParte != null && _AdvogadoParte.Length > 0;}
}
}

	/// <summary>
	/// One address of a party in TEnderecoParte, tied to the party by cdParte. All text fields
	/// start as null, and nrTipo starts as TipoDeEndereco.None.
	/// </summary>
	[Serializable, DefaultTableName("TEnderecoParte")]
public class MConsultaProcessosProcessoEnderecoParte: TORMETO.Framework.IMessage {

private string _dsLogradouro;

private string _dsNumero;

private string _dsComplemento;

private string _dsBairro;

private string _dsCidade;

private string _dsEstado;

private string _dsCEP;

private int _cdEnderecoParte = System.Int32.MinValue;

private int _cdParte = System.Int32.MinValue;

private TipoDeEndereco _nrTipo = TipoDeEndereco.None;


public MConsultaProcessosProcessoEnderecoParte() {
}

	
[PrimaryKey][Identity] public int cdEnderecoParte {
 get {
 return _cdEnderecoParte;}
 set {
 _cdEnderecoParte = value;}
 }
	 public int cdParte {
 get {
 return _cdParte;}
 set {
 _cdParte = value;}
 }
	 public string dsLogradouro {
 get {
 return _dsLogradouro;}
 set {
 _dsLogradouro = value;}
 }
	 public string dsNumero {
 get {
 return _dsNumero;}
 set {
 _dsNumero = value;}
 }
	 public string dsComplemento {
 get {
 return _dsComplemento;}
 set {
 _dsComplemento = value;}
 }
	 public string dsBairro {
 get {
 return _dsBairro;}
 set {
 _dsBairro = value;}
 }
	 public string dsCidade {
 get {
 return _dsCidade;}
 set {
 _dsCidade = value;}
 }
	 public string dsEstado {
 get {
 return _dsEstado;}
 set {
 _dsEstado = value;}
 }
	 public string dsCEP {
 get {
 return _dsCEP;}
 set {
 _dsCEP = value;}
 }
	 public TipoDeEndereco nrTipo {
 get {
 return _nrTipo;}
 set {
 _nrTipo = value;}
 }
}

	/// <summary>
	/// One phone of a party in TTelefoneParte. The area code, number and extension are kept as
	/// separate integers, with MinValue meaning absent.
	/// </summary>
	[Serializable, DefaultTableName("TTelefoneParte")]
public class MConsultaProcessosProcessoTelefoneParte: TORMETO.Framework.IMessage {

private int _cdTelefoneParte = System.Int32.MinValue;

private int _cdParte = System.Int32.MinValue;

private TipoDeTelefone _nrTipo = TipoDeTelefone.None;

private int _nrDDD = System.Int32.MinValue;

private int _nrTelefone = System.Int32.MinValue;

private int _nrExtensao = System.Int32.MinValue;


public MConsultaProcessosProcessoTelefoneParte() {
}

	
[PrimaryKey][Identity] public int cdTelefoneParte {
 get {
 return _cdTelefoneParte;}
 set {
 _cdTelefoneParte = value;}
 }
	 public int cdParte {
 get {
 return _cdParte;}
 set {
 _cdParte = value;}
 }
	 public TipoDeTelefone nrTipo {
 get {
 return _nrTipo;}
 set {
 _nrTipo = value;}
 }
	 public int nrDDD {
 get {
 return _nrDDD;}
 set {
 _nrDDD = value;}
 }
	 public int nrTelefone {
 get {
 return _nrTelefone;}
 set {
 _nrTelefone = value;}
 }
	 public int nrExtensao {
 get {
 return _nrExtensao;}
 set {
 _nrExtensao = value;}
 }
	
/// <summary>
/// Builds the display string from whichever parts are set, skipping each MinValue part. DDD 11,
/// number 32145678 and extension 12 give "(11) 3214-5678 - 12". A seven-digit number such as
/// 3214567 gives "321-4567", because the "#" placeholders drop missing leading digits.
/// </summary>
[NoAutoDataLayerFill]
 public string dsTelefoneFormatado { get { return (_nrDDD != System.Int32.MinValue?"(" + _nrDDD + ") ":"") + (_nrTelefone != System.Int32.MinValue?string.Format("{0:####-####}",_nrTelefone):"") + (_nrExtensao != System.Int32.MinValue?" - " + _nrExtensao:""); } }
}

	/// <summary>
	/// One lawyer of a party in TAdvogadoParte, linked by cdParte. The lawyer's own addresses and
	/// phones are separate arrays that the caller fills.
	/// </summary>
	[Serializable, DefaultTableName("TAdvogadoParte")]
public class MConsultaProcessosProcessoAdvogadoParte: TORMETO.Framework.IMessage {

private string _dsNome;

private string _dsEscritorio;

private string _dsEmail;

private string _dsOAB;

private MConsultaProcessosProcessoEnderecoAdvogado[] _EnderecoAdvogado;

private MConsultaProcessosProcessoTelefoneAdvogadoParte[] _TelefoneAdvogado;

private int _cdAdvogadoParte = System.Int32.MinValue;

private int _cdParte = System.Int32.MinValue;


public MConsultaProcessosProcessoAdvogadoParte() {
}

	
[PrimaryKey][Identity] public int cdAdvogadoParte {
 get {
 return _cdAdvogadoParte;}
 set {
 _cdAdvogadoParte = value;}
 }
	 public int cdParte {
 get {
 return _cdParte;}
 set {
 _cdParte = value;}
 }
	 public string dsNome {
 get {
 return _dsNome;}
 set {
 _dsNome = value;}
 }
	 public string dsEscritorio {
 get {
 return _dsEscritorio;}
 set {
 _dsEscritorio = value;}
 }
	 public string dsEmail {
 get {
 return _dsEmail;}
 set {
 _dsEmail = value;}
 }
	 public string dsOAB {
 get {
 return _dsOAB;}
 set {
 _dsOAB = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoEnderecoAdvogado[] EnderecoAdvogado {
 get {
 return _EnderecoAdvogado;}
 set {
 _EnderecoAdvogado = value;}
 }
	
[NoAutoDataLayerFill]
 public MConsultaProcessosProcessoTelefoneAdvogadoParte[] TelefoneAdvogado {
 get {
 return _TelefoneAdvogado;}
 set {
 _TelefoneAdvogado = value;}
 }
	 /// <summary>
	 /// True only when the array is non-null and holds at least one element; the phone flag below
	 /// follows the same rule.
	 /// </summary>
	 public bool _hasEnderecoAdvogado {
 get { return _EnderecoAdvogado != null && _EnderecoAdvogado.Length > 0;}
}
	 public bool _hasTelefoneAdvogado {
 get { return _TelefoneAdvogado != null && _TelefoneAdvogado.Length > 0;}
}
}
}
