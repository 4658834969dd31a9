/*
 * Declares a link record mapped to TMATMaterialPerfilGrupo that pairs one cdMaterialGrupo with one
 * cdMaterialPerfilSolicitacao. Each foreign key has an Inner join to its type. The two
 * DataReference properties read each side's description from the joined type, so linking a profile
 * to three groups takes three such records.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATMaterialPerfilGrupo")]
  [XmlInclude(typeof(MMATMaterial))]
  [Join(typeof(MMATMaterialPerfilGrupo), "cdMaterialGrupo"          , JoinType.Inner, typeof(MMATMaterialGrupo), "cdMaterialGrupo")]
  [Join(typeof(MMATMaterialPerfilGrupo), "cdMaterialPerfilSolicitacao", JoinType.Inner, typeof(MMATMaterialPerfilSolicitacao), "cdMaterialPerfilSolicitacao")]
  public class MMATMaterialPerfilGrupo : IMessage {
    #region Variaveis
    /// <summary>
    /// All three keys start at Int32.MinValue, so a link with either foreign key unset shows it as
    /// unassigned rather than 0.
    /// </summary>
    private int _cdMaterialPerfilGrupo          = Int32.MinValue;
    private int _cdMaterialPerfilSolicitacao  = Int32.MinValue;
    private int _cdMaterialGrupo                = Int32.MinValue;

    /// <summary>
    /// Backing for the two DataReference properties below; both start null.
    /// </summary>
    private string _dsMaterialGrupo;
    private string _dsMaterialPerfilSolicitacao;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdMaterialPerfilGrupo { get { return _cdMaterialPerfilGrupo; } set { _cdMaterialPerfilGrupo = value; } }
    public int cdMaterialPerfilSolicitacao { get { return _cdMaterialPerfilSolicitacao; } set { _cdMaterialPerfilSolicitacao = value; } }
    public int cdMaterialGrupo             { get { return _cdMaterialGrupo; } set { _cdMaterialGrupo = value; } }
    [DataReference(typeof(MMATMaterialGrupo), "dsMaterialGrupo")]
    public string dsMaterialGrupo          { get { return _dsMaterialGrupo; } set { _dsMaterialGrupo = value; } }
    [DataReference(typeof(MMATMaterialPerfilSolicitacao), "dsMaterialPerfilSolicitacao")]
    public string dsMaterialPerfilSolicitacao { get { return _dsMaterialPerfilSolicitacao; } set { _dsMaterialPerfilSolicitacao = value; } }
    #endregion

  }
}
