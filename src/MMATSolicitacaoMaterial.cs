/*
 * Declares a message mapped to TMATSolicitacaoMaterial with a date, two employee keys, a comment,
 * a situation key, a cdAlmoxarifado and a cdSAP. Four Left joins supply display names through
 * DataReference properties. The two employee joins name different types, MFuncionario and
 * _MFuncionarioBase, and each DataReference names the same type as its join. That pairing is how
 * dsSolicitante and dsFavorecido come from different rows.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATSolicitacaoMaterial")]
  [XmlInclude(typeof(MMATSolicitacaoMaterial))]
  [Join(typeof(MMATSolicitacaoMaterial), "cdFuncionarioTransacao"  , JoinType.Left, typeof(MFuncionario), "cdFuncionario")]
  [Join(typeof(MMATSolicitacaoMaterial), "cdFuncionarioFavorecido" , JoinType.Left, typeof(_MFuncionarioBase), "cdFuncionario")]
  [Join(typeof(MMATSolicitacaoMaterial), "cdAlmoxarifado", JoinType.Left, typeof(MMATAlmoxarifado), "cdAlmoxarifado")]
  [Join(typeof(MMATSolicitacaoMaterial), "cdSituacaoSolicitacao"  , JoinType.Left, typeof(MMATSituacaoSolicitacao), "cdSituacaoSolicitacao")]
  public class MMATSolicitacaoMaterial : IMessage {
    #region Variaveis
    /// <summary>
    /// The ids start at Int32.MinValue and the date at DateTime.MinValue, so unset values can be
    /// told apart from 0 or a real date.
    /// </summary>
    private int _cdSolicitacaoMaterial              = Int32.MinValue;
    private DateTime _dtSolicitacao                 = DateTime.MinValue;
    private int _cdFuncionarioFavorecido            = Int32.MinValue;
    private int _cdFuncionarioTransacao             = Int32.MinValue;
    private string _dsContrato                      = string.Empty;
    private string _dsFavorecido;
    private string _dsSolicitante;
    private string _dsStatus;
    private string _dsAlmoxarifado;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdSolicitacaoMaterial                { get { return _cdSolicitacaoMaterial; } set { _cdSolicitacaoMaterial = value; } }
    public DateTime dtSolicitacao                   { get { return _dtSolicitacao; } set { _dtSolicitacao = value; } }
    public int cdFuncionarioFavorecido              { get { return _cdFuncionarioFavorecido; } set { _cdFuncionarioFavorecido = value; } }
    public string dsComentario                      { get; set; }
    /// <summary>
    /// These two keys are auto-properties and start at 0, unlike the Int32.MinValue used for the
    /// other keys here.
    /// </summary>
    public int cdSituacaoSolicitacao                { get; set; }
    public int cdAlmoxarifado                       { get; set; }
    public string cdSAP                             { get; set; }
    public int cdFuncionarioTransacao               { get { return _cdFuncionarioTransacao; } set { _cdFuncionarioTransacao = value; } }
    /// <summary>
    /// Get-only and returns the same fixed literal for every instance. Because it has no setter,
    /// XmlSerializer does not write it.
    /// </summary>
    [NoAutoDataLayerFill]
    public string dsContrato                        { get { return "1002547"; } }
    [DataReference(typeof(MMATSituacaoSolicitacao), "dsSituacaoSolicitacao")]
    public string dsStatus                          { get { return _dsStatus; } set { _dsStatus = value; } }
    /// <summary>
    /// Comes from MFuncionario through the join on cdFuncionarioTransacao, while dsFavorecido below
    /// comes through cdFuncionarioFavorecido.
    /// </summary>
    [DataReference(typeof(MFuncionario), "dsNome")]
    public string dsSolicitante                     { get { return _dsSolicitante; } set { _dsSolicitante = value; } }
    [DataReference(typeof(_MFuncionarioBase), "dsNome")]
    public string dsFavorecido                      { get { return _dsFavorecido; } set { _dsFavorecido = value; } }
    [DataReference(typeof(MMATAlmoxarifado), "dsNome")]
    public string dsAlmoxarifado                    { get { return _dsAlmoxarifado; } set { _dsAlmoxarifado = value; } }
    #endregion
  }
}
