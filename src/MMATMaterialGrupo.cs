/*
 * Declares a message mapped to TMATMaterialGrupo with a key, description, cdSAP and cdEscritorio.
 * The derived class adds a Checked flag and a Perfis array, both marked NoAutoDataLayerFill.
 * Perfis holds MMATMaterialPerfilSolicitacao messages, whose Grupos array holds this type in turn.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATMaterialGrupo")]
  public class MMATMaterialGrupoBase : IMessage {
    #region Variaveis
    /// <summary>
    /// The ids start at Int32.MinValue rather than 0. The strings start null.
    /// </summary>
    private int _cdMaterialGrupo = Int32.MinValue;
    private int _cdEscritorio = Int32.MinValue;
    private string _dsMaterialGrupo;
    private string _cdSAP;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdMaterialGrupo { get { return _cdMaterialGrupo; } set { _cdMaterialGrupo = value; } }
    public string dsMaterialGrupo { get { return _dsMaterialGrupo; } set { _dsMaterialGrupo = value; } }
    public string cdSAP { get { return _cdSAP; } set { _cdSAP = value; } }
    public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
    #endregion
  }

  [Serializable]
  public class MMATMaterialGrupo : MMATMaterialGrupoBase {
    #region Propriedades
    /// <summary>
    /// Plain bool that starts false; MMATMaterialPerfilSolicitacao carries a flag of the same name.
    /// </summary>
    [NoAutoDataLayerFill]
    public bool Checked { get; set; }
    [NoAutoDataLayerFill]
    public MMATMaterialPerfilSolicitacao[] Perfis { get; set; }
    #endregion
  }
}
