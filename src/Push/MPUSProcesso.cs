/*
 * Serializable view of the TProcesso table used for push processing, holding process identifiers,
 * supplier registration fields and classification enums. Three left joins go from the process row
 * to MCliente, MPasta and MArea on cdCliente, cdPasta and cdArea. Through DataReference attributes
 * they supply the client name, the pasta subject and number, and the area name. A left join keeps
 * the process row even when one of these codes has no match. nrSequenciaPai comes from
 * MProcessoSimplesNrSequencia. AguardandoCadastroNoFornecedorPush and inNumeroExternoValido carry
 * no column mapping.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using LawOfficeAttributes = TORMETO.LawOffice.Messages.Attributes;
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  [Serializable]
  [JoinAttribute(typeof (MPUSProcesso), "cdCliente", JoinType.LeftJoin, typeof (MCliente), "cdCliente")]
  [JoinAttribute(typeof (MPUSProcesso), "cdPasta", JoinType.LeftJoin, typeof (MPasta), "cdPasta")]
  [JoinAttribute(typeof (MPUSProcesso), "cdArea", JoinType.LeftJoin, typeof (MArea), "cdArea")]
  [DefaultTableNameAttribute("TProcesso")]
  public class MPUSProcesso : IMessage
  {
    /// <summary>
    /// The first eight fields have no initializer, so strings start null, bools false and the
    /// FornecedorPush field at its 0-valued member. The fields from _cdProcesso onward start at
    /// int.MinValue or the enum's None member.
    /// </summary>
    private string _dstitulo;
    private string _dsNumeroExterno;
    private FornecedorPush _nrFornecedorPushCadastrado;
    private string _dsAssuntoPasta;
    private string _dsNomeCliente;
    private bool _inNumeroExternoValido;
    private string _dsNomeArea;
    private bool _aguardandoCadastroNoFornecedorPush;
    private int _cdProcesso = int.MinValue;
    private int _nrSequencia = int.MinValue;
    private int _cdCadastroNoFornecedorPush = int.MinValue;
    private ClasseProcesso _nrClasse = ClasseProcesso.None;
    private int _cdPasta = int.MinValue;
    private int _nrPasta = int.MinValue;
    private int _cdCliente = int.MinValue;
    private int _cdProcessoPai = int.MinValue;
    private int _nrSituacao = int.MinValue;
    private RamosJudicial _nrTipo = RamosJudicial.None;
    private int _cdArea = int.MinValue;
    private int _nrSequenciaPai = int.MinValue;

    /// <summary>
    /// Declared with no ColumnAttributes or DataReference, unlike the mapped columns below; its
    /// value starts false.
    /// </summary>
    public bool AguardandoCadastroNoFornecedorPush
    {
      get
      {
        return this._aguardandoCadastroNoFornecedorPush;
      }
      set
      {
        this._aguardandoCadastroNoFornecedorPush = value;
      }
    }

    /// <summary>
    /// The only key of the class. cdProcessoPai below is a separate int column on the same table
    /// and takes part in no JoinAttribute.
    /// </summary>
    [PrimaryKeyAttribute]
    [IdentityAttribute]
    [LawOfficeAttributes.ColumnAttributes("cdProcesso", typeof (int), false)]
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

    [LawOfficeAttributes.ColumnAttributes("dstitulo", typeof (string), false)]
    public string dstitulo
    {
      get
      {
        return this._dstitulo;
      }
      set
      {
        this._dstitulo = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("nrSequencia", typeof (int), false)]
    public int nrSequencia
    {
      get
      {
        return this._nrSequencia;
      }
      set
      {
        this._nrSequencia = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("nrSituacao", typeof (int), false)]
    public int nrSituacao
    {
      get
      {
        return this._nrSituacao;
      }
      set
      {
        this._nrSituacao = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("dsNumeroExterno", typeof (string), false)]
    public string dsNumeroExterno
    {
      get
      {
        return this._dsNumeroExterno;
      }
      set
      {
        this._dsNumeroExterno = value;
      }
    }

    /// <summary>
    /// Stored next to nrFornecedorPushCadastrado, but neither setter checks the other, so the
    /// registration code and the supplier can be set independently.
    /// </summary>
    [LawOfficeAttributes.ColumnAttributes("cdCadastroNoFornecedorPush", typeof (int), false)]
    public int cdCadastroNoFornecedorPush
    {
      get
      {
        return this._cdCadastroNoFornecedorPush;
      }
      set
      {
        this._cdCadastroNoFornecedorPush = value;
      }
    }

    /// <summary>
    /// nrFornecedorPushCadastrado, nrClasse and nrTipo declare their enum type, not int, as the
    /// column type in ColumnAttributes.
    /// </summary>
    [LawOfficeAttributes.ColumnAttributes("nrFornecedorPushCadastrado", typeof (FornecedorPush), false)]
    public FornecedorPush nrFornecedorPushCadastrado
    {
      get
      {
        return this._nrFornecedorPushCadastrado;
      }
      set
      {
        this._nrFornecedorPushCadastrado = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("nrClasse", typeof (ClasseProcesso), false)]
    public ClasseProcesso nrClasse
    {
      get
      {
        return this._nrClasse;
      }
      set
      {
        this._nrClasse = value;
      }
    }

    /// <summary>
    /// Starts at int.MinValue, so a process whose parent code is never set keeps that value rather
    /// than 0.
    /// </summary>
    [LawOfficeAttributes.ColumnAttributes("cdProcessoPai", typeof (int), false)]
    public int cdProcessoPai
    {
      get
      {
        return this._cdProcessoPai;
      }
      set
      {
        this._cdProcessoPai = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdPasta", typeof (int), false)]
    public int cdPasta
    {
      get
      {
        return this._cdPasta;
      }
      set
      {
        this._cdPasta = value;
      }
    }

    /// <summary>
    /// dsAssuntoPasta and nrPasta are read from the MPasta row reached through the cdPasta left
    /// join, while cdPasta itself is a column of TProcesso.
    /// </summary>
    [DataReference(typeof (MPasta), "dsAssunto")]
    [LawOfficeAttributes.ColumnAttributes("dsAssuntoPasta", typeof (string), false)]
    public string dsAssuntoPasta
    {
      get
      {
        return this._dsAssuntoPasta;
      }
      set
      {
        this._dsAssuntoPasta = value;
      }
    }

    [DataReference(typeof (MPasta), "nrPasta")]
    [LawOfficeAttributes.ColumnAttributes("nrPasta", typeof (int), false)]
    public int nrPasta
    {
      get
      {
        return this._nrPasta;
      }
      set
      {
        this._nrPasta = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdCliente", typeof (int), false)]
    public int cdCliente
    {
      get
      {
        return this._cdCliente;
      }
      set
      {
        this._cdCliente = value;
      }
    }

    /// <summary>
    /// The client name comes from MCliente's dsNome through the cdCliente join. dsNomeArea below
    /// reads a column with the same name, dsNome, but from MArea.
    /// </summary>
    [LawOfficeAttributes.ColumnAttributes("dsNomeCliente", typeof (string), false)]
    [DataReference(typeof (MCliente), "dsNome")]
    public string dsNomeCliente
    {
      get
      {
        return this._dsNomeCliente;
      }
      set
      {
        this._dsNomeCliente = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("cdArea", typeof (int), false)]
    public int cdArea
    {
      get
      {
        return this._cdArea;
      }
      set
      {
        this._cdArea = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("dsNomeArea", typeof (string), false)]
    [DataReference(typeof (MArea), "dsNome")]
    public string dsNomeArea
    {
      get
      {
        return this._dsNomeArea;
      }
      set
      {
        this._dsNomeArea = value;
      }
    }

    [LawOfficeAttributes.ColumnAttributes("nrTipo", typeof (RamosJudicial), false)]
    public RamosJudicial nrTipo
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

    /// <summary>
    /// The only member marked NoAutoDataLayerFill. It is a plain field, and nothing here derives it
    /// from dsNumeroExterno.
    /// </summary>
    [NoAutoDataLayerFill]
    public bool inNumeroExternoValido
    {
      get
      {
        return this._inNumeroExternoValido;
      }
      set
      {
        this._inNumeroExternoValido = value;
      }
    }

    /// <summary>
    /// Taken from the nrSequencia column of MProcessoSimplesNrSequencia, the same column name that
    /// nrSequencia above maps on TProcesso itself.
    /// </summary>
    [DataReference(typeof (MProcessoSimplesNrSequencia), "nrSequencia")]
    [LawOfficeAttributes.ColumnAttributes("nrSequenciaPai", typeof (int), false)]
    public int nrSequenciaPai
    {
      get
      {
        return this._nrSequenciaPai;
      }
      set
      {
        this._nrSequenciaPai = value;
      }
    }
  }
}
