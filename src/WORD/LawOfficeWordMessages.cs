/*
 * Describes a legal case, its decisions and its link to a forum as attribute-tagged message
 * classes that a framework reads to build Word data tables, tags and filters. MWRDCaso maps to
 * TProcesso, sits under MWRDContrato through cdContrato, and reads display values from other
 * message types through left joins keyed on its cd properties. MWRDCasoDecisao maps to
 * TProcessoDecisao and sits under MWRDCaso by carrying the same cdProcesso that MWRDCaso marks as
 * its table ID. MWRDCasoForo is a bare link type that lets the case reach MWRDForo in two join
 * steps. Each message builds its ResultadoWord by handing itself to a Decompositor typed to its
 * own class.
 */
using System;




using TORMETO.Framework;

using TORMETO.Framework.Data;



using System.Data.SqlClient;



using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD

{
  // Case message for the TProcesso table, placed under MWRDContrato in the Word table tree. The
  // Join attributes name their columns as strings that match the cd property names below, and two
  // of them are chains: cdCliente reaches MWRDGerenteDeConta through MWRDGerenteContaCliente, and
  // cdProcesso reaches MWRDForo through MWRDCasoForo. Every join is Left, so a case row does not
  // depend on a matching row in the joined table. Properties with a string DataReferenceAttribute
  // read a TProcesso column, and those with a type argument read a member of a joined type.
  [Serializable()]

  [TORMETO.LawOffice.Messages.Attributes.WordTable(dsName = "Caso", dsTag = "Caso", ParentType = typeof(MWRDContrato), geraFiltro = true)]

  [DefaultTableName("TProcesso")]

  [Join(typeof(MWRDCaso), "cdCliente", JoinType.Left, typeof(MWRDGerenteContaCliente), "cdCliente")]

  [Join(typeof(MWRDGerenteContaCliente), "cdFuncionario", JoinType.Left, typeof(MWRDGerenteDeConta), "cdFuncionario")]

  [Join(typeof(MWRDCaso), "cdFilial", JoinType.Left, typeof(MWRDFilial), "cdFilial")]

  [Join(typeof(MWRDCaso), "cdArea", JoinType.Left, typeof(MWRDArea), "cdArea")]

  [Join(typeof(MWRDCaso), "cdPasta", JoinType.Left, typeof(MWRDPasta), "cdPasta")]

  [Join(typeof(MWRDCaso), "cdProcesso", JoinType.Left, typeof(MWRDCasoForo), "cdProcessoJudicialAdministrativo")]

  [Join(typeof(MWRDCasoForo), "cdForo", JoinType.Left, typeof(MWRDForo), "cdForo")]

  [Join(typeof(MWRDCaso), "cdRito", JoinType.Left, typeof(MWRDRito), "cdRito")]

  [Join(typeof(MWRDCaso), "cdProcesso", JoinType.Left, typeof(MWRDProcessoNaturezaCausa), "cdProcesso")]

  [Join(typeof(MWRDProcessoNaturezaCausa), "cdNaturezaCausa", JoinType.Left, typeof(MWRDNaturezaDaCausa), "cdNaturezaCausa")]

  [Join(typeof(MWRDCaso), "cdFaseProcesso", JoinType.Left, typeof(MWRDFaseDoProcesso), "cdFaseProcesso")]

  [Join(typeof(MWRDCaso), "cdAprovaHoras", JoinType.Left, typeof(MWRDAprovadorHoras), "cdFuncionario")]

  [Join(typeof(MWRDCaso), "cdResponsavel", JoinType.Left, typeof(MWRDResponsavelDoCaso), "cdFuncionario")]

  public class MWRDCaso : IWRDMessage, TORMETO.Framework.IMessage

  {
    #region Atributos



    // Backing fields for the properties below. The value-type fields keep their defaults when
    // nothing assigns them, so an unread amount or key is 0 and an unread date is
    // DateTime.MinValue.
    private string _titulo;

    private string _filial;

    private string _area;

    private string _tituloPasta;

    private int _numeroPasta;

    private string _numeroInterno;

    private RamosJudicial _tipo;

    private DateTime _dtEntrada;

    private DateTime _dtDistribuicao;

    private DateTime _dtPrevisaoDeEncerramento;

    private DateTime _dtEncerramento;

    private ClasseProcesso _classe;

    private SituacaoDoProcesso _situacao;

    private string _faseDoProcesso;

    private string _natureza;

    private string _observacoes;

    private string _rito;

    private string _foro;

    // Join keys. They have no WordColumn, so they carry no Word column of their own and serve only
    // to link TProcesso rows to the joined tables.
    private int _cdFilial;

    private int _cdArea;

    private int _cdPasta;

    private int _cdForo;

    private int _cdRito;

    private int _cdProcesso;

    private int _cdFaseProcesso;

    private int _cdResponsavel;

    private int _cdContrato;

    private int _cdCliente;

    private int _cdAprovaHoras;

    private string _AprovadorDeHoras;

    private string _dsNumeroExterno;

    private string _responsavel;

    private decimal _vlExpectativaApuracao;

    private decimal _vlContingencia;

    private decimal _vlInicialCausa;

    private ExpectavivaReivindicacao _nrExito;

    #endregion




    // Enum column read from nrExito. It is filtered by enum values taken from EnumType and, like
    // the three amount columns, is hidden by default (visivelPorPadrao = false).
    [WordColumn(dsName = "Êxito", dsTag = "Exito", dsFilterText = "Êxito", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Remoto", dsExampleText2 = "Provável", visivelPorPadrao = false, EnumType = typeof(ExpectavivaReivindicacao))]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("nrExito")]

    public ExpectavivaReivindicacao nrExito

    {

      get { return _nrExito; }

      set { _nrExito = value; }

    }




    // Each of the three amount columns uses the same settings: number filter, two-decimal
    // formatting and TipoNumerico.DecimalPositivo. Their example texts use a comma as the decimal
    // separator.
    [WordColumn(dsName = "Valor Inicial da Causa", dsTag = "ValorInicialCausa", dsFilterText = "Valor Inicial da Causa", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "150,12", dsExampleText2 = "564,99", visivelPorPadrao = false, formatacao = WordColumnAttribute.FormatType.duasCasasDecimais, numericType = TipoNumerico.DecimalPositivo)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("vlInicialCausa")]

    public decimal vlInicialCausa

    {

      get { return _vlInicialCausa; }

      set { _vlInicialCausa = value; }

    }




    // Read straight from the vlContingencia column of TProcesso.
    [WordColumn(dsName = "Valor de Contingência", dsTag = "ValorDeContingência", dsFilterText = "Valor de Contingência", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "938,34", dsExampleText2 = "21,10", visivelPorPadrao = false, formatacao = WordColumnAttribute.FormatType.duasCasasDecimais, numericType = TipoNumerico.DecimalPositivo)]

    [DataReferenceAttribute("vlContingencia")]

    public decimal vlContingencia

    {

      get { return _vlContingencia; }

      set { _vlContingencia = value; }

    }




    // The Word label and tag say ValorPrevistoDaCausa, while the data column and the property are
    // vlExpectativaApuracao, so searching by one name will not find the other.
    [WordColumn(dsName = "Valor Previsto da Causa", dsTag = "ValorPrevistoDaCausa", dsFilterText = "Valor Previsto da Causa", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "576,25", dsExampleText2 = "200,00", visivelPorPadrao = false, formatacao = WordColumnAttribute.FormatType.duasCasasDecimais, numericType = TipoNumerico.DecimalPositivo)]

    [DataReferenceAttribute("vlExpectativaApuracao")]

    public decimal vlExpectativaApuracao

    {

      get { return _vlExpectativaApuracao; }

      set { _vlExpectativaApuracao = value; }

    }




    // Titulo is the only property of this class marked CampoRepresentativo. It is read from the
    // dstitulo column and is visible by default.
    [CampoRepresentativo]

    [WordColumn(dsName = "Título", dsTag = "Titulo", dsFilterText = "Título", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Agravo de Instrumento", dsExampleText2 = "Ação de Indenização por Danos Morais", visivelPorPadrao = true)]

    [DataReferenceAttribute("dstitulo")]

    public string Titulo

    {

      get { return _titulo; }

      set { _titulo = value; }

    }




    // Kept as a string so the dots and dashes in the example numbers stay as typed. It is read
    // from dsNumeroExterno.
    [WordColumn(dsName = "Número Externo", dsTag = "NumeroExterno", dsFilterText = "Número Externo", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "0201537-49.2011.8.05.3211", dsExampleText2 = "0000176-45.2012.5.05.4567", visivelPorPadrao = true)]

    [DataReferenceAttribute("dsNumeroExterno")]

    public string NumeroExterno

    {

      get { return _dsNumeroExterno; }

      set { _dsNumeroExterno = value; }

    }




    // Nome of MWRDRito, reached through the cdRito join.
    [WordColumn(dsName = "Rito", dsTag = "Rito", dsFilterText = "Rito", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Ordinário", dsExampleText2 = "Ação de Alimentos", visivelPorPadrao = true)]

    [DataReferenceAttribute(typeof(MWRDRito), "Nome")]

    public string Rito

    {

      get { return _rito; }

      set { _rito = value; }

    }




    // Nome of MWRDArea, reached through the cdArea join.
    [WordColumn(dsName = "Área", dsTag = "Area", dsFilterText = "Area", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Criminal", dsExampleText2 = "Ambiental", visivelPorPadrao = true)]

    [DataReferenceAttribute(typeof(MWRDArea), "Nome")]

    public string Area

    {

      get { return _area; }

      set { _area = value; }

    }




    // Nome of MWRDResponsavelDoCaso, joined on cdResponsavel = cdFuncionario. Unlike most columns
    // here, no visivelPorPadrao is given.
    [WordColumn(dsName = "Responsável", dsTag = "ResponsavelDoCaso", dsFilterText = "Responsável", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Marcos Teixeira Neto", dsExampleText2 = "Carla Menezes Duarte")]

    [DataReferenceAttribute(typeof(MWRDResponsavelDoCaso), "Nome")]

    public string Responsavel

    {

      get { return _responsavel; }

      set { _responsavel = value; }

    }




    // Nome of MWRDAprovadorHoras. It joins on cdFuncionario just as Responsavel does, but from
    // cdAprovaHoras and through a separate type, so each column can show a different person.
    [WordColumn(dsName = "Aprovador de Horas", dsTag = "AprovadorDeHorasDoCaso", dsFilterText = "Aprovador de Horas", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Renata Borges Lima", dsExampleText2 = "Paulo Moreira Santos")]

    [DataReferenceAttribute(typeof(MWRDAprovadorHoras), "Nome")]

    public string AprovadorDeHoras

    {

      get { return _AprovadorDeHoras; }

      set { _AprovadorDeHoras = value; }

    }

    // Join key for MWRDAprovadorHoras. It has no Word column of its own.
    public int cdAprovaHoras { get { return _cdAprovaHoras; } set { _cdAprovaHoras = value; } }




    // Start of the chain to MWRDGerenteContaCliente and then MWRDGerenteDeConta. No property in
    // this class reads from those two types.
    public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }




    // Parent link: matches this case to its MWRDContrato row, the type named as ParentType in the
    // WordTable attribute.
    [WordParentTableID]

    public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }




    // Join keys for MWRDResponsavelDoCaso and MWRDFaseDoProcesso respectively.
    public int cdResponsavel { get { return _cdResponsavel; } set { _cdResponsavel = value; } }

    public int cdFaseProcesso { get { return _cdFaseProcesso; } set { _cdFaseProcesso = value; } }




    // Row identifier of the case. It also feeds the joins to MWRDCasoForo and
    // MWRDProcessoNaturezaCausa, and MWRDCasoDecisao uses the same name as its parent key.
    [WordTableID]

    public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }

    // Join keys for MWRDRito, MWRDPasta, MWRDArea and MWRDFilial, named by string in the Join
    // attributes above.
    public int cdRito { get { return _cdRito; } set { _cdRito = value; } }

    public int cdPasta { get { return _cdPasta; } set { _cdPasta = value; } }

    public int cdArea { get { return _cdArea; } set { _cdArea = value; } }

    public int cdFilial { get { return _cdFilial; } set { _cdFilial = value; } }




    // Two-step lookup: cdProcesso matches MWRDCasoForo.cdProcessoJudicialAdministrativo, then that
    // row's cdForo matches MWRDForo, whose Nome is shown here.
    [WordColumn(dsName = "Foro", dsTag = "Foro", dsFilterText = "Foro", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "SP -> São Paulo -> Fórum Central -> 9ª Vara da Família e Sucessões", dsExampleText2 = "SP -> Tribunal de Justiça -> Seção de Direito Privado -> 8ª Câmara de Direito Privado")]

    [DataReferenceAttribute(typeof(MWRDForo), "Nome")]

    public string Foro

    {

      get { return _foro; }

      set { _foro = value; }

    }




    // Free text read from the dsObservacoes column of TProcesso.
    [WordColumn(dsName = "Observações", dsTag = "Observacoes", dsFilterText = "Observações", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Pasta atualizada com xerox até fls. 3448. Subs. fls. 2338.", dsExampleText2 = "")]

    [DataReferenceAttribute("dsObservacoes")]

    public string Observacoes

    {

      get { return _observacoes; }

      set { _observacoes = value; }

    }




    // Read from dsNaturezaCausa on the MWRDProcessoNaturezaCausa link type. MWRDNaturezaDaCausa is
    // joined one step further, but no property here reads from it.
    [WordColumn(dsName = "Natureza", dsTag = "Natureza", dsFilterText = "Natureza", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Alienação Fiduciária de Imóveis", dsExampleText2 = "Contrato")]

    [DataReferenceAttribute(typeof(MWRDProcessoNaturezaCausa), "dsNaturezaCausa")]

    public string Natureza

    {

      get { return _natureza; }

      set { _natureza = value; }

    }




    // dsFaseProcesso of MWRDFaseDoProcesso, joined on cdFaseProcesso.
    [WordColumn(dsName = "Fase", dsTag = "Fase", dsFilterText = "Fase", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Instrução", dsExampleText2 = "Execução")]

    [DataReferenceAttribute(typeof(MWRDFaseDoProcesso), "dsFaseProcesso")]

    public string FaseDoProcesso

    {

      get { return _faseDoProcesso; }

      set { _faseDoProcesso = value; }

    }




    // Enum column from nrSituacao, filtered by the values of SituacaoDoProcesso.
    [WordColumn(dsName = "Situação", dsTag = "Situacao", dsFilterText = "Situação", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Encerrado", dsExampleText2 = "Ativo", EnumType = typeof(SituacaoDoProcesso))]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("nrSituacao")]

    public SituacaoDoProcesso Situacao

    {

      get { return _situacao; }

      set { _situacao = value; }

    }




    // Enum column from nrClasse, filtered by the values of ClasseProcesso.
    [WordColumn(dsName = "Classe", dsTag = "Classe", dsFilterText = "Classe", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Caso", dsExampleText2 = "Incidente", EnumType = typeof(ClasseProcesso))]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("nrClasse")]

    public ClasseProcesso Classe

    {

      get { return _classe; }

      set { _classe = value; }

    }




    // All four date columns share the same settings: date filter and AnoMesDia formatting. This
    // one reads dtDataEncerramento.
    [WordColumn(dsName = "Data de Encerramento", dsTag = "DataEncerramento", dsFilterText = "Data de Encerramento", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "11/12/2014", dsExampleText2 = "31/11/2014", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("dtDataEncerramento")]

    public DateTime DtEncerramento

    {

      get { return _dtEncerramento; }

      set { _dtEncerramento = value; }

    }




    // Read from dtDataPrevistaEncerramento.
    [WordColumn(dsName = "Previsão de Encerramento", dsTag = "PrevisaoEncerramento", dsFilterText = "Previsão de Encerramento", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "23/06/2016", dsExampleText2 = "19/04/2020", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("dtDataPrevistaEncerramento")]

    public DateTime DtPrevisaoDeEncerramento

    {

      get { return _dtPrevisaoDeEncerramento; }

      set { _dtPrevisaoDeEncerramento = value; }

    }




    // Read from dtDataDistribuicao.
    [WordColumn(dsName = "Data de Distribuição", dsTag = "DataDistribuicao", dsFilterText = "Data de Distribuição", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "20/12/2012", dsExampleText2 = "13/02/2013", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("dtDataDistribuicao")]

    public DateTime DtDistribuicao

    {

      get { return _dtDistribuicao; }

      set { _dtDistribuicao = value; }

    }




    // Read from dtDataEntrada.
    [WordColumn(dsName = "Data de Entrada", dsTag = "DataEntrada", dsFilterText = "Data de Entrada", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "15/06/2012", dsExampleText2 = "17/10/2014", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("dtDataEntrada")]

    public DateTime DtEntrada

    {

      get { return _dtEntrada; }

      set { _dtEntrada = value; }

    }




    // Enum column from nrTipo, filtered by the values of RamosJudicial.
    [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Judicial Estadual", dsExampleText2 = "Eleitoral", EnumType = typeof(RamosJudicial))]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("nrTipo")]

    public RamosJudicial Tipo

    {

      get { return _tipo; }

      set { _tipo = value; }

    }




    // A string read from nrInterno, despite the nr prefix, so its segmented form with dots is
    // kept.
    [WordColumn(dsName = "Número Interno", dsTag = "NumeroInterno", dsFilterText = "Número Interno", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "0414.00477.003050", dsExampleText2 = "0030.0001.01590")]

    [DataReferenceAttribute("nrInterno")]

    public string NumeroInterno

    {

      get { return _numeroInterno; }

      set { _numeroInterno = value; }

    }




    // Numero of MWRDPasta, held as an int with TipoNumerico.InteiroPositivo and filtered by
    // number.
    [WordColumn(dsName = "Pasta (Número)", dsTag = "NumeroPasta", dsFilterText = "Pasta (Número)", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "00477", dsExampleText2 = "0001", numericType = TipoNumerico.InteiroPositivo)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MWRDPasta), "Numero")]

    public int NumeroPasta

    {

      get { return _numeroPasta; }

      set { _numeroPasta = value; }

    }




    // Titulo of MWRDPasta. It shares the single cdPasta join with NumeroPasta, so both columns
    // describe the same folder row.
    [WordColumn(dsName = "Pasta (Título)", dsTag = "TituloPasta", dsFilterText = "Pasta (Título)", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Casos Contenciosos", dsExampleText2 = "Casos Protesto")]

    [DataReferenceAttribute(typeof(MWRDPasta), "Titulo")]

    public string TituloPasta

    {

      get { return _tituloPasta; }

      set { _tituloPasta = value; }

    }




    // Nome of MWRDFilial, joined on cdFilial.
    [WordColumn(dsName = "Filial", dsTag = "Filial", dsFilterText = "Filial", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Transportes Exemplo S.A. - Filial DF", dsExampleText2 = "")]

    [DataReferenceAttribute(typeof(MWRDFilial), "Nome")]

    public string Filial

    {

      get { return _filial; }

      set { _filial = value; }

    }




    // Converts this case into a ResultadoWord by passing it to a Decompositor built for MWRDCaso.
    public ResultadoWord Decompor()

    {

      // A new Decompositor is created on each call, so no state carries over between calls.
      Decompositor<MWRDCaso> d = new Decompositor<MWRDCaso>();

      return d.Decompor(this);

    }

  }



  /// <summary>
  /// Decision message for TProcessoDecisao, a child table under MWRDCaso. Each row reads its
  /// decision text from MWRDDecisao through cdDecisao, and the judge's name from MWRDParte through
  /// cdParteJuiz. Both joins are Left.
  /// </summary>
  [Serializable()]

  [WordTable(dsName = "Decisão", dsTag = "Decisao", ParentType = typeof(MWRDCaso), geraFiltro = true)]

  [DefaultTableName("TProcessoDecisao")]

  [Join(typeof(MWRDCasoDecisao), "cdDecisao", JoinType.Left, typeof(MWRDDecisao), "cdDecisao")]

  [Join(typeof(MWRDCasoDecisao), "cdParteJuiz", JoinType.Left, typeof(MWRDParte), "cdParte")]

  public class MWRDCasoDecisao : IWRDMessage, TORMETO.Framework.IMessage

  {
    #region Atributos

    /// <summary>
    /// Backing fields. The amount defaults to 0 and the date to DateTime.MinValue when not read.
    /// </summary>
    private decimal _vlDeferido;

    private string _juiz;

    private string _observacao;

    private DateTime _dtDecisao;

    private string _decisao;

    private int _cdProcesso;

    private int _cdDecisao;

    private int _cdProcessoDecisao;

    private int _cdParteJuiz;

    #endregion

    /// <summary>
    /// Join key compared with MWRDParte.cdParte. Juiz is filled from the matching party's dsNome.
    /// </summary>
    public int cdParteJuiz { get { return _cdParteJuiz; } set { _cdParteJuiz = value; } }

    /// <summary>
    /// The row identifier of the decision table, so each decision of a case stays its own row
    /// even when several share one decision type (cdDecisao).
    /// </summary>
    [WordTableID]
    public int cdProcessoDecisao { get { return _cdProcessoDecisao; } set { _cdProcessoDecisao = value; } }




    /// <summary>
    /// Date of the decision, read from the dtOcorrencia column. It is visible by default and
    /// formatted as AnoMesDia.
    /// </summary>
    [WordColumn(dsName = "Data da Decisão", dsTag = "DataDecisao", dsFilterText = "Data da Decisão", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "05/11/2014", dsExampleText2 = "06/09/2012", visivelPorPadrao = true, formatacao = WordColumnAttribute.FormatType.AnoMesDia)]

    [DataReferenceAttribute("dtOcorrencia")]

    public DateTime dtDecisao

    {

      get { return _dtDecisao; }

      set { _dtDecisao = value; }

    }

    /// <summary>
    /// Decisao member of MWRDDecisao, found through the cdDecisao join.
    /// </summary>
    [WordColumn(dsName = "Decisão", dsTag = "Decisao", dsFilterText = "Decisão", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Extinto sem julgamento do mérito", dsExampleText2 = "Procedente", visivelPorPadrao = true)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MWRDDecisao), "Decisao")]

    public string Decisao

    {

      get { return _decisao; }

      set { _decisao = value; }

    }




    /// <summary>
    /// The decision type, the column the join to MWRDDecisao uses.
    /// </summary>
    public int cdDecisao

    {

      get { return _cdDecisao; }

      set { _cdDecisao = value; }

    }




    /// <summary>
    /// Parent link. Its name and value match MWRDCaso.cdProcesso, the case's WordTableID, which
    /// ties each decision to its case.
    /// </summary>
    [WordParentTableID()]

    public int cdProcesso

    {

      get { return _cdProcesso; }

      set { _cdProcesso = value; }

    }




    /// <summary>
    /// Declared with TipoNumerico.Decimal, not the DecimalPositivo used by the case amounts, and
    /// has no formatacao setting. Its example texts use a dot as the decimal separator.
    /// </summary>
    [WordColumn(dsName = "Valor Deferido", dsTag = "ValorDeferido", dsFilterText = "Valor Deferido", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "15550.60", dsExampleText2 = "87945.10", numericType = TipoNumerico.Decimal)]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("vlDeferido")]

    public decimal VlDeferido

    {

      get { return _vlDeferido; }

      set { _vlDeferido = value; }

    }




    /// <summary>
    /// dsNome of the MWRDParte row joined on cdParteJuiz.
    /// </summary>
    [WordColumn(dsName = "Juiz", dsTag = "Juiz", dsFilterText = "Juiz", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Roberto Almeida Vieira", dsExampleText2 = "Fernando Castro Rocha")]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MWRDParte), "dsNome")]

    public string Juiz

    {

      get { return _juiz; }

      set { _juiz = value; }

    }

    

    /// <summary>
    /// Free text read from the dsObservacao column of TProcessoDecisao.
    /// </summary>
    [WordColumn(dsName = "Observação", dsTag = "Observacao", dsFilterText = "Observação", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Caso encerrado sem julgamento de mérito por ausência de pagamento de custas.", dsExampleText2 = "SENTENÇA: \"(...) JULGAR PROCEDENTE EM PARTE a postulação da reclamante, para condenar a reclamada a pagar o VALOR TOTAL DEVIDO À RECLAMANTE, conforme fundamentação acima, que passa a constar dessa conclusão como se nela estivesse transcrita; (...)\".")]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute("dsObservacao")]

    public string Observacao

    {

      get { return _observacao; }

      set { _observacao = value; }

    }



    /// <summary>
    /// Same pattern as MWRDCaso.Decompor, with the Decompositor typed to MWRDCasoDecisao.
    /// </summary>
    public ResultadoWord Decompor()

    {

      Decompositor<MWRDCasoDecisao> d = new Decompositor<MWRDCasoDecisao>();

      return d.Decompor(this);

    }

  }




  /// <summary>
  /// Link row of TProcessoJudicialAdministrativo. It is neither an IWRDMessage nor a Word table,
  /// has no Decompor, and in this document appears only as the middle step of the join from
  /// MWRDCaso to MWRDForo.
  /// </summary>
  [Serializable()]

  [DefaultTableName("TProcessoJudicialAdministrativo")]

  public class MWRDCasoForo

  {

    /// <summary>
    /// Matched against MWRDCaso.cdProcesso in the case's join.
    /// </summary>
    private int _cdProcessoJudicialAdministrativo;

    /// <summary>
    /// Matched against MWRDForo.cdForo in the second join step.
    /// </summary>
    public int cdForo { get { return _cdForo; } set { _cdForo = value; } }

    public int cdProcessoJudicialAdministrativo { get { return _cdProcessoJudicialAdministrativo; } set { _cdProcessoJudicialAdministrativo = value; } }
    private int _cdForo;
  }

}
