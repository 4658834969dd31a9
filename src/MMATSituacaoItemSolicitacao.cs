/*
 * Declares a message mapped to TMATSituacaoItemSolicitacao with a key, a description and two bool
 * flags.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages 
{
  [Serializable, DefaultTableName("TMATSituacaoItemSolicitacao")]
  [XmlInclude(typeof(MMATSituacaoItemSolicitacao))]
  public class MMATSituacaoItemSolicitacao : IMessage
  {
    /// <summary>
    /// The key starts at Int32.MinValue, both flags start false and the description starts null.
    /// </summary>
    private int _cdSituacaoItemSolicitacao = Int32.MinValue;
    private bool _flPermiteAtendenteAlterar;
    private bool _flSituacaoInicial;
    private string _dsSituacaoSolicitacao;


    [PrimaryKey , Identity]
    public int cdSituacaoItemSolicitacao
    {
        get { return _cdSituacaoItemSolicitacao; }
        set { _cdSituacaoItemSolicitacao = value; }
    }

    public string dsSituacaoSolicitacao
    {
        get { return _dsSituacaoSolicitacao; }
        set { _dsSituacaoSolicitacao = value; }
    }

    /// <summary>
    /// These flags have no DefaultValue, so XmlSerializer writes them even when they are false,
    /// unlike the flags on MMATSituacaoSolicitacao.
    /// </summary>
    public bool flPermiteAtendenteAlterar
    {
        get { return _flPermiteAtendenteAlterar; }
        set { _flPermiteAtendenteAlterar = value; }
    }

    public bool flSituacaoInicial
    {
        get { return _flSituacaoInicial; }
        set { _flSituacaoInicial = value; }
    }

  }
}
