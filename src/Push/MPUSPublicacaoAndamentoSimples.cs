/*
 * Serializable, reduced row message for TPUSPublicacaoAndamento, holding a publicacao/andamento's
 * supplier, supplier-side code, hash, push type, process codes and date. It names
 * TORMETO.Framework.IMessage in full because this file imports only the attributes namespace.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  [Serializable]
  [DefaultTableNameAttribute("TPUSPublicacaoAndamento")]
  public class MPUSPublicacaoAndamentoSimples : TORMETO.Framework.IMessage
  {
    private int _cdPublicacaoAndamento = int.MinValue;
    private FornecedorPush _nrFornecedor = FornecedorPush.None;
    /// <summary>
    /// The supplier-side code is a string that starts as string.Empty, whereas dsHash starts null.
    /// A check for an unset value therefore differs between the two.
    /// </summary>
    private string _cdPublicacaoAndamentoNoFornecedor = string.Empty;
    private string _dsHash;
    private TipoDePush _nrTipo = TipoDePush.None;
    private int _cdProcesso = int.MinValue;
    /// <summary>
    /// The process's supplier-side code is an int starting at int.MinValue, unlike the string code
    /// of the publicacao/andamento itself.
    /// </summary>
    private int _cdProcessoNoFornecedor = int.MinValue;
    private DateTime _dtAndamento = DateTime.MinValue;

    public FornecedorPush nrFornecedor
    {
      get
      {
        return this._nrFornecedor;
      }
      set
      {
        this._nrFornecedor = value;
      }
    }

    public string cdPublicacaoAndamentoNoFornecedor
    {
      get
      {
        return this._cdPublicacaoAndamentoNoFornecedor;
      }
      set
      {
        this._cdPublicacaoAndamentoNoFornecedor = value;
      }
    }

    public TipoDePush nrTipo
    {
      get
      {
        return this._nrTipo;
      }
      set
      {
        this._nrTipo = value;
      }
    }

    public string dsHash
    {
      get
      {
        return this._dsHash;
      }
      set
      {
        this._dsHash = value;
      }
    }

    public int cdProcesso
    {
      get
      {
        return this._cdProcesso;
      }
      set
      {
        this._cdProcesso = value;
      }
    }

    public int cdProcessoNoFornecedor
    {
      get
      {
        return this._cdProcessoNoFornecedor;
      }
      set
      {
        this._cdProcessoNoFornecedor = value;
      }
    }

    public DateTime dtAndamento
    {
      get
      {
        return this._dtAndamento;
      }
      set
      {
        this._dtAndamento = value;
      }
    }
  }
}
