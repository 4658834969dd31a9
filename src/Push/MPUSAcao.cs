/*
 * Row message for TPUSAcao recording an action on a publicacao/andamento record, with its type,
 * creation date and the cdFuncionario and cdVinculo codes. Every property carries a
 * ColumnAttributes entry giving its column name and type. The two properties whose names differ
 * from their columns also carry DataReference naming that column.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using LawOfficeAttributes = TORMETO.LawOffice.Messages.Attributes;
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  [DefaultTableNameAttribute("TPUSAcao")]
  public class MPUSAcao : IMessage
  {
    /// <summary>
    /// Int codes start at int.MinValue, the date at DateTime.MinValue and the type at
    /// TipoDeAcao.None, so unfilled values differ from 0 or a real date.
    /// </summary>
    private int _cdAcao = int.MinValue;
    private int _cdPublicacaoAndamento = int.MinValue;
    private int _cdVinculo = int.MinValue;
    private DateTime _dataDeCriacao = DateTime.MinValue;
    private string _dsDescricao;
    private TipoDeAcao _tipo = TipoDeAcao.None;
    private int _cdFuncionario = int.MinValue;

    [LawOfficeAttributes.ColumnAttributes("cdAcao", typeof (int), false)]
    [PrimaryKeyAttribute]
    [IdentityAttribute]
    public int cdAcao
    {
      get
      {
        return this._cdAcao;
      }
      set
      {
        this._cdAcao = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdFuncionario", typeof (int), false)]
    public int cdFuncionario
    {
      get
      {
        return this._cdFuncionario;
      }
      set
      {
        this._cdFuncionario = value;
      }
    }

    /// <summary>
    /// Property Tipo maps to column nrTipo and DataDeCriacao maps to dtCriacao. Renaming either
    /// column means changing both attribute strings on that property.
    /// </summary>
    [DataReference("nrTipo")]
    [LawOfficeAttributes.ColumnAttributes("nrTipo", typeof (int), false)]
    public TipoDeAcao Tipo
    {
      get
      {
        return this._tipo;
      }
      set
      {
        this._tipo = value;
      }
    }

    [DataReference("dtCriacao")]
    [LawOfficeAttributes.ColumnAttributes("dtCriacao", typeof (DateTime), false)]
    public DateTime DataDeCriacao
    {
      get
      {
        return this._dataDeCriacao;
      }
      set
      {
        this._dataDeCriacao = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdVinculo", typeof (int), false)]
    public int cdVinculo
    {
      get
      {
        return this._cdVinculo;
      }
      set
      {
        this._cdVinculo = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdPublicacaoAndamento", typeof (int), false)]
    public int cdPublicacaoAndamento
    {
      get
      {
        return this._cdPublicacaoAndamento;
      }
      set
      {
        this._cdPublicacaoAndamento = value;
      }
    }

    /// <summary>
    /// dsDescricao is the only member carrying NoAutoDataLayerFill, while still declaring a string
    /// column in ColumnAttributes.
    /// </summary>
    [NoAutoDataLayerFill]
    [LawOfficeAttributes.ColumnAttributes("dsDescricao", typeof (string), false)]
    public string dsDescricao
    {
      get
      {
        return this._dsDescricao;
      }
      set
      {
        this._dsDescricao = value;
      }
    }
  }
}
