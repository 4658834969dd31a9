/*
 * Declares messages mapped to TMATAlmoxarifadoMaterialMovimentacao, where each record holds a
 * cdAlmoxarifadoMaterial, a date, an nrMovimento value, a cdFuncionario, three quantities and a
 * description. The base class holds only these columns. The Simples variant adds just the employee
 * name through one join. The full variant declares Inner joins that run from the record to
 * MMATAlmoxarifadoMaterialBase, then on to material, storeroom, group and company, and reads one
 * text column from each. The XmlInclude entries on the base name both derived types, so
 * XmlSerializer accepts either where the base type is declared.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATAlmoxarifadoMaterialMovimentacao")]
  [XmlInclude(typeof(MMATAlmoxarifadoMaterialMovimentacao))]
  [XmlInclude(typeof(MMATAlmoxarifadoMaterialMovimentacaoSimples))]
  public class MMATAlmoxarifadoMaterialMovimentacaoBase : IMessage {
    #region Variaveis
    /// <summary>
    /// Keys start at Int32.MinValue and the date at DateTime.MinValue, so a record that was never
    /// filled can be told apart from one holding 0 or a real date.
    /// </summary>
    private int _cdAlmoxarifadoMaterialMovimentacao       = Int32.MinValue;
    private int _cdAlmoxarifadoMaterial                   = Int32.MinValue;
    private DateTime _dtMovimentacao                      = DateTime.MinValue;
    /// <summary>
    /// Starts at None until a caller assigns a movement type.
    /// </summary>
    private TipoMovimentacaoControleEstoque _nrMovimento  = TipoMovimentacaoControleEstoque.None;
    private int _cdFuncionario                            = Int32.MinValue;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdAlmoxarifadoMaterialMovimentacao { get { return _cdAlmoxarifadoMaterialMovimentacao; } set { _cdAlmoxarifadoMaterialMovimentacao = value; } }
    /// <summary>
    /// Under XmlSerializer, a property whose value equals its DefaultValue is left out of the XML,
    /// so a key still at Int32.MinValue is not written.
    /// </summary>
    [DefaultValue(Int32.MinValue)]
    public int cdAlmoxarifadoMaterial     { get { return _cdAlmoxarifadoMaterial; } set { _cdAlmoxarifadoMaterial = value; } }
    public DateTime dtMovimentacao        { get { return _dtMovimentacao; } set { _dtMovimentacao = value; } }
    public TipoMovimentacaoControleEstoque nrMovimento { get { return _nrMovimento; } set { _nrMovimento = value; } }
    [DefaultValue(Int32.MinValue)]
    public int cdFuncionario              { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
    /// <summary>
    /// DefaultValue only adds metadata, so these three auto-properties still start at 0, not
    /// Int32.MinValue. A fresh instance therefore writes 0 to XML, and only an explicit
    /// Int32.MinValue is omitted.
    /// </summary>
    [DefaultValue(Int32.MinValue)]
    public int nrQtdeSaldoAnterior        { get; set; }
    [DefaultValue(Int32.MinValue)]
    public int nrQtdeMovimentada          { get; set; }
    [DefaultValue(Int32.MinValue)]
    public int nrQtdeSaldoAtual           { get; set; }
    public string dsDescricao             { get; set; }
    #endregion
  }

  /// <summary>
  /// The join names MFuncionarioSimplesBase, the same type the dsFuncionario DataReference below
  /// reads dsNome from.
  /// </summary>
  [Serializable, Join(typeof(MMATAlmoxarifadoMaterialMovimentacao), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
  public class MMATAlmoxarifadoMaterialMovimentacaoSimples : MMATAlmoxarifadoMaterialMovimentacaoBase {
    #region Propriedades
    [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
    public string dsFuncionario { get; set; }
    #endregion
  }

  /// <summary>
  /// The chain is movement to MMATAlmoxarifadoMaterialBase on cdAlmoxarifadoMaterial, then from
  /// that base to MMATMaterial and MMATAlmoxarifado. From those two it continues to
  /// MMATMaterialGrupo and MVADMEmpresa. The employee join starts from the movement itself.
  /// </summary>
  [Serializable]
  [Join(typeof(MMATAlmoxarifadoMaterialMovimentacao), "cdAlmoxarifadoMaterial" , JoinType.Inner, typeof(MMATAlmoxarifadoMaterialBase), "cdAlmoxarifadoMaterial")]
  [Join(typeof(MMATAlmoxarifadoMaterialBase), "cdMaterial"                    , JoinType.Inner, typeof(MMATMaterial), "cdMaterial")]
  [Join(typeof(MMATAlmoxarifadoMaterialBase), "cdAlmoxarifado"                , JoinType.Inner, typeof(MMATAlmoxarifado), "cdAlmoxarifado")]
  [Join(typeof(MMATAlmoxarifadoMaterialMovimentacao), "cdFuncionario"         , JoinType.Inner, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
  [Join(typeof(MMATMaterial), "cdMaterialGrupo"                               , JoinType.Inner, typeof(MMATMaterialGrupo), "cdMaterialGrupo")]
  [Join(typeof(MMATAlmoxarifado), "cdEmpresa"                                 , JoinType.Inner, typeof(MVADMEmpresa), "cdEmpresa")]
  public class MMATAlmoxarifadoMaterialMovimentacao : MMATAlmoxarifadoMaterialMovimentacaoBase {
    #region Variáveis
    /// <summary>
    /// The backing fields are named _dsNome…, but XmlSerializer and the DataReference attributes
    /// work with the property names below.
    /// </summary>
    private string _dsNomeFuncionario;
    private string _dsNomeMaterial;
    private string _dsNomeAlmoxarifado;
    private string _dsNomeFilial;
    #endregion

    #region Propriedades
    [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
    public string dsFuncionario             { get { return _dsNomeFuncionario; } set { _dsNomeFuncionario = value; } }
    [DataReference(typeof(MMATMaterial), "dsMaterial")]
    public string dsMaterial                { get { return _dsNomeMaterial; } set { _dsNomeMaterial = value; } }
    /// <summary>
    /// Both group values are read from MMATMaterial, which exposes dsMaterialGrupo through
    /// MMATMaterialSimples, rather than from the MMATMaterialGrupo type joined above.
    /// </summary>
    [DataReference(typeof(MMATMaterial), "cdMaterialGrupo")]
    public int cdMaterialGrupo              { get; set; }
    [DataReference(typeof(MMATMaterial), "dsMaterialGrupo")]
    public string dsMaterialGrupo           { get; set; }
    [DataReference(typeof(MMATAlmoxarifado), "dsNome")]
    public string dsAlmoxarifado            { get { return _dsNomeAlmoxarifado; } set { _dsNomeAlmoxarifado = value; } }
    /// <summary>
    /// The company name arrives through MMATAlmoxarifado's cdEmpresa join. That join is Inner here
    /// but Left in MMATAlmoxarifadoMaterial.
    /// </summary>
    [DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
    public string dsFilial                  { get { return _dsNomeFilial; } set { _dsNomeFilial = value; } }
    #endregion
  }
}
