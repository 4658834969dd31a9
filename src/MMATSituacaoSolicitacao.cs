/*
 * Declares a message mapped to TMatSituacaoSolicitacao with a key, a description, four bool flags
 * and one int flag. The bool flags start false and carry DefaultValue(false), so XmlSerializer
 * leaves a false flag out of the XML and it reads back as false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMatSituacaoSolicitacao")]
  [XmlInclude(typeof(MMATSituacaoSolicitacao))]
  public class MMATSituacaoSolicitacao : IMessage {
    #region Variaveis
    private bool _flPermiteUsuarioAlterar     = false;
    private bool _flPermiteAtendenteAlterar   = false;
    private bool _flExibeFiltroUsuario        = false;
    private bool _flSituacaoInicial           = false;
    /// <summary>
    /// Unlike its siblings, this flag is an int. It starts at Int32.MinValue with a matching
    /// DefaultValue, so it is omitted from XML until set to another number.
    /// </summary>
    private int _flExibeFiltroAtendente     = Int32.MinValue;
    #endregion

    #region Propriedades
    /// <summary>
    /// The key is an auto-property, so it starts at 0 rather than the Int32.MinValue used for keys
    /// on the other messages.
    /// </summary>
    [PrimaryKey, Identity]
    public int cdSituacaoSolicitacao { get; set; }

    public string dsSituacaoSolicitacao { get; set; }

    [DefaultValue(false)]
    public bool flPermiteUsuarioAlterar { get { return _flPermiteUsuarioAlterar; } set { _flPermiteUsuarioAlterar = value; } }

    [DefaultValue(false)]
    public bool flPermiteAtendenteAlterar { get { return _flPermiteAtendenteAlterar; } set { _flPermiteAtendenteAlterar = value; } }

    [DefaultValue(false)]
    public bool flExibeFiltroUsuario { get { return _flExibeFiltroUsuario; } set { _flExibeFiltroUsuario = value; } }

    [DefaultValue(Int32.MinValue)]
    public int flExibeFiltroAtendente { get { return _flExibeFiltroAtendente; } set { _flExibeFiltroAtendente = value; } }

    [DefaultValue(false)]
    public bool flSituacaoInicial { get { return _flSituacaoInicial; } set { _flSituacaoInicial = value; } }
    #endregion
  }
}
