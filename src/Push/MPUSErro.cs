/*
 * Row message for TPUSErro storing an error's text, detail and exception text, its registration
 * time, process codes and push supplier. Two left joins chain from the error to MProcessoBase on
 * cdProcesso, and from there to MClienteBase on cdCliente. The three auto-properties at the end
 * read their values from those joined types.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  [DefaultTableNameAttribute("TPUSErro")]
  [JoinAttribute(typeof (MPUSErro), "cdProcesso", JoinType.LeftJoin, typeof (MProcessoBase), "cdProcesso")]
  [JoinAttribute(typeof (MProcessoBase), "cdCliente", JoinType.LeftJoin, typeof (MClienteBase), "cdCliente")]
  public class MPUSErro : IMessage
  {
    /// <summary>
    /// Backed fields start at int.MinValue, DateTime.MinValue or FornecedorPush.None; strings start
    /// null.
    /// </summary>
    private int _cdErro = int.MinValue;
    private string _dsText;
    private string _dsDetail;
    private string _dsException;
    private DateTime _dtRegister = DateTime.MinValue;
    private int _cdProcesso = int.MinValue;
    private int _cdProcessoNoFornecedor = int.MinValue;
    private FornecedorPush _nrFornecedor = FornecedorPush.None;

    [PrimaryKeyAttribute]
    [IdentityAttribute]
    public int cdErro
    {
      get
      {
        return this._cdErro;
      }
      set
      {
        this._cdErro = value;
      }
    }

    public string dsText
    {
      get
      {
        return this._dsText;
      }
      set
      {
        this._dsText = value;
      }
    }

    /// <summary>
    /// The property is named dsDetails while its backing field is _dsDetail.
    /// </summary>
    public string dsDetails
    {
      get
      {
        return this._dsDetail;
      }
      set
      {
        this._dsDetail = value;
      }
    }

    public string dsException
    {
      get
      {
        return this._dsException;
      }
      set
      {
        this._dsException = value;
      }
    }

    public DateTime dtRegister
    {
      get
      {
        return this._dtRegister;
      }
      set
      {
        this._dtRegister = value;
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

    /// <summary>
    /// These auto-properties have no initializer, so before filling they hold 0 or null rather than
    /// the int.MinValue used by the backed fields. dsNomeCliente depends on both joins, because
    /// MClienteBase is reached only through MProcessoBase.
    /// </summary>
    [DataReferenceAttribute(typeof(MProcessoBase), "nrSequencia")]
    public int nrSequenciaProcesso { get; set; }
    [DataReferenceAttribute(typeof(MProcessoBase), "dsTitulo")]
    public string dsTituloProcesso { get; set; }
    [DataReferenceAttribute(typeof(MClienteBase), "dsNome")]
    public string dsNomeCliente { get; set; }
  }
}
