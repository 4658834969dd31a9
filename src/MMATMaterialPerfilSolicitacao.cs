/*
 * Declares a message mapped to TMATMaterialPerfilSolicitacao with a key, description and
 * cdEscritorio. It also carries Checked and a Grupos array of MMATMaterialGrupo, both marked
 * NoAutoDataLayerFill. MMATMaterialGrupo's Perfis array points back at this type.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATMaterialPerfilSolicitacao")]
  [XmlInclude(typeof(MMATMaterialPerfilSolicitacao))]
  public class MMATMaterialPerfilSolicitacao : IMessage {
    #region Variaveis
    /// <summary>
    /// The ids start at Int32.MinValue, _checked starts false and _grupos starts null.
    /// </summary>
    private int _cdMaterialPerfilSolicitacao = Int32.MinValue;
    private int _cdEscritorio = Int32.MinValue;
    private string _dsMaterialPerfilSolicitacao;
    private bool _checked;
    private MMATMaterialGrupo[] _grupos;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdMaterialPerfilSolicitacao      { get { return _cdMaterialPerfilSolicitacao; } set { _cdMaterialPerfilSolicitacao = value; } }
    public string dsMaterialPerfilSolicitacao   { get { return _dsMaterialPerfilSolicitacao; } set { _dsMaterialPerfilSolicitacao = value; } }
    public int cdEscritorio                     { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
    /// <summary>
    /// Marked NoAutoDataLayerFill, like the Checked property on MMATMaterialGrupo.
    /// </summary>
    [NoAutoDataLayerFill]
    public bool Checked                         { get { return _checked; } set { _checked = value; } }
    [NoAutoDataLayerFill]
    public MMATMaterialGrupo[] Grupos           { get { return _grupos; } set { _grupos = value; } }
    #endregion
  }
}
