/*
 * Declares three stacked message types that all map to TMATMaterial. MMATMaterialBase holds the
 * table columns plus a computed "Sim"/"Não" text. MMATMaterialSimples adds a Left join to
 * MMATMaterialGrupo for its description, along with price fields and an id array marked
 * NoAutoDataLayerFill. MMATMaterial adds arrays of MMATMaterialPreco and MMATAlmoxarifado
 * messages, which are marked the same way.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATMaterial")]
  [XmlInclude(typeof(MMATMaterialBase))]
  public class MMATMaterialBase : IMessage {
    #region Variaveis
    /// <summary>
    /// The ids start at Int32.MinValue, the strings start null and _flAtivo starts false, so a
    /// fresh instance reports dsAtivo as "Não".
    /// </summary>
    private int _cdMaterial = Int32.MinValue;
    private int _cdMaterialGrupo = Int32.MinValue;
    private int _cdEscritorio = Int32.MinValue;
    private string _dsMaterial;
    private string _dsSAP;
    private bool _flAtivo;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdMaterial { get { return _cdMaterial; } set { _cdMaterial = value; } }
    public string dsMaterial { get { return _dsMaterial; } set { _dsMaterial = value; } }
    public string dsSAP { get { return _dsSAP; } set { _dsSAP = value; } }
    public string cdSAP { get; set; }
    public int cdMaterialGrupo { get { return _cdMaterialGrupo; } set { _cdMaterialGrupo = value; } }
    public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
    public bool flAtivo { get { return _flAtivo; } set { _flAtivo = value; } }
    public string dsUnidade { get; set; }
    /// <summary>
    /// Derived from flAtivo alone: false gives "Não" and true gives "Sim". Because it has no
    /// setter, XmlSerializer does not write it.
    /// </summary>
    [NoAutoDataLayerFill]
    public string dsAtivo {
      get {
        if (!flAtivo)
          return "Não";
        else
          return "Sim";
      }
    }
    #endregion
  }

  [Serializable, DefaultTableName("TMATMaterial")]
  [Join(typeof(MMATMaterial), "cdMaterialGrupo", JoinType.Left, typeof(MMATMaterialGrupo), "cdMaterialGrupo")]
  public class MMATMaterialSimples : MMATMaterialBase {
    #region Variaveis
    /// <summary>
    /// Both prices start at decimal.MinValue, so a price never assigned can be told apart from a
    /// real 0.
    /// </summary>
    decimal _ultimoPreco  = decimal.MinValue;
    decimal _preco        = decimal.MinValue;
    private string _dsMaterialGrupo;
    #endregion

    #region Propriedades
    [NoAutoDataLayerFill]
    public decimal vlUltimoPreco          { get { return _ultimoPreco; } set { _ultimoPreco = value; } }
    [NoAutoDataLayerFill]
    public decimal vlPreco                { get { return _preco; } set { _preco = value; } }
    [DataReference(typeof(MMATMaterialGrupo), "dsMaterialGrupo")]
    public string dsMaterialGrupo         { get { return _dsMaterialGrupo; } set { _dsMaterialGrupo = value; } }
    /// <summary>
    /// Starts null and holds MMATAlmoxarifado ids as a plain int array.
    /// </summary>
    [NoAutoDataLayerFill]
    public int[] IdsAlmoxarifadosRelacionados { get; set; }
    #endregion
  }
  [Serializable, DefaultTableName("TMATMaterial")]
  public class MMATMaterial : MMATMaterialSimples {
    #region Variaveis
    /// <summary>
    /// Each MMATMaterialPreco in _logPrecos carries its own cdMaterial, which is not tied to this
    /// instance's cdMaterial here. Both arrays start null.
    /// </summary>
    private MMATMaterialPreco[] _logPrecos;
    private MMATAlmoxarifado[] _almoxarifados;
    #endregion

    #region Propriedades
    [NoAutoDataLayerFill]
    public MMATMaterialPreco[] LogPrecos  { get { return _logPrecos; } set { _logPrecos = value; } }
    [NoAutoDataLayerFill]
    public MMATAlmoxarifado[] Almoxarifados { get { return _almoxarifados; } set { _almoxarifados = value; } }
    #endregion
  }
}
