/*
 * Carries the criteria for searching publicacao/andamento records: three start/end date pairs,
 * numeric codes, several id arrays, free-text and location strings, a status list and two
 * linked-record flags. It has no logic of its own; each property reads and writes one backing
 * field. Nothing here checks that a start date comes before its end or that an array is non-empty.
 * A criterion that was never set keeps its starting value: int.MinValue for ints,
 * DateTime.MinValue for dates, TipoDePush.None for the type, null for strings and arrays, and
 * false for the two bools.
 */
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  public class FiltroDePublicacaoAndamento
  {
    /// <summary>
    /// The andamento, disponibilizacao and publicacao ranges are independent pairs. Each bound
    /// starts at DateTime.MinValue on its own, so a caller may set only a start, only an end, or
    /// both.
    /// </summary>
    private DateTime _dtAndamentoInicio = DateTime.MinValue;
    private DateTime _dtAndamentoFim = DateTime.MinValue;
    private DateTime _dtDisponibilizacaoInicio = DateTime.MinValue;
    private DateTime _dtDisponibilizacaoFim = DateTime.MinValue;
    private DateTime _dtPublicacaoInicio = DateTime.MinValue;
    private DateTime _dtPublicacaoFim = DateTime.MinValue;
    /// <summary>
    /// Starting at int.MinValue rather than 0 keeps a caller-supplied 0 distinguishable from a code
    /// that was never assigned.
    /// </summary>
    private int _nrDiario = int.MinValue;
    private int _cdPublicacaoVista = int.MinValue;
    private TipoDePush _nrTipo = TipoDePush.None;
    private int _cdResponsavel = int.MinValue;
    /// <summary>
    /// Held as a plain int, not as eClassificacaoAutomaticaAPI, so it can hold int.MinValue. If
    /// that value is cast to the enum and passed to EnumConverter.FromAPI, it matches no case and
    /// reaches the throwing default branch.
    /// </summary>
    private int _nrClassificacaoAutomaticaAPI = int.MinValue;
    /// <summary>
    /// Array and string criteria have no initializer and start as null, which differs from an empty
    /// array. The setters store the caller's array reference as given.
    /// </summary>
    private int[] _cdPublicacaoAndamento;
    private string _dsTexto;
    private string _dsCNJ;
    private int[] _cdProcesso;
    /// <summary>
    /// This field is exposed under the property name inFiltrarPorVinculado, while _inVinculado is
    /// exposed as inVinculado; both start false.
    /// </summary>
    private bool _filtrarPorVinculado;
    private bool _inVinculado;
    private StatusDaPublicacao[] _nrStatus;
    private string _estado;
    private string _diario;
    private string _orgao;
    private string _vara;
    private string _cidade;
    private string _despachoPublicacao;
    private int[] _cdArea;
    private int[] _cdTermoNoFornecedor;

    public string DespachoPublicacao
    {
      get
      {
        return this._despachoPublicacao;
      }
      set
      {
        this._despachoPublicacao = value;
      }
    }

    public string Cidade
    {
      get
      {
        return this._cidade;
      }
      set
      {
        this._cidade = value;
      }
    }

    public string Vara
    {
      get
      {
        return this._vara;
      }
      set
      {
        this._vara = value;
      }
    }

    public DateTime dtAndamentoInicio
    {
      get
      {
        return this._dtAndamentoInicio;
      }
      set
      {
        this._dtAndamentoInicio = value;
      }
    }

    public DateTime dtAndamentoFim
    {
      get
      {
        return this._dtAndamentoFim;
      }
      set
      {
        this._dtAndamentoFim = value;
      }
    }

    public DateTime dtDisponibilizacaoInicio
    {
      get
      {
        return this._dtDisponibilizacaoInicio;
      }
      set
      {
        this._dtDisponibilizacaoInicio = value;
      }
    }

    public DateTime dtDisponibilizacaoFim
    {
      get
      {
        return this._dtDisponibilizacaoFim;
      }
      set
      {
        this._dtDisponibilizacaoFim = value;
      }
    }

    public DateTime dtPublicacaoInicio
    {
      get
      {
        return this._dtPublicacaoInicio;
      }
      set
      {
        this._dtPublicacaoInicio = value;
      }
    }

    public DateTime dtPublicacaoFim
    {
      get
      {
        return this._dtPublicacaoFim;
      }
      set
      {
        this._dtPublicacaoFim = value;
      }
    }

    public int[] cdPublicacaoAndamento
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

    public string dsTexto
    {
      get
      {
        return this._dsTexto;
      }
      set
      {
        this._dsTexto = value;
      }
    }

    public string dsCNJ
    {
      get
      {
        return this._dsCNJ;
      }
      set
      {
        this._dsCNJ = value;
      }
    }

    public int[] cdProcesso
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

    public bool inFiltrarPorVinculado
    {
      get
      {
        return this._filtrarPorVinculado;
      }
      set
      {
        this._filtrarPorVinculado = value;
      }
    }

    public bool inVinculado
    {
      get
      {
        return this._inVinculado;
      }
      set
      {
        this._inVinculado = value;
      }
    }

    /// <summary>
    /// nrStatus takes an array of StatusDaPublicacao values, so several statuses can be supplied at
    /// once; it is null until set.
    /// </summary>
    public StatusDaPublicacao[] nrStatus
    {
      get
      {
        return this._nrStatus;
      }
      set
      {
        this._nrStatus = value;
      }
    }

    public string Estado
    {
      get
      {
        return this._estado;
      }
      set
      {
        this._estado = value;
      }
    }

    public string Diario
    {
      get
      {
        return this._diario;
      }
      set
      {
        this._diario = value;
      }
    }

    public string Orgao
    {
      get
      {
        return this._orgao;
      }
      set
      {
        this._orgao = value;
      }
    }

    public int nrDiario
    {
      get
      {
        return this._nrDiario;
      }
      set
      {
        this._nrDiario = value;
      }
    }

    public int cdPublicacaoVista
    {
      get
      {
        return this._cdPublicacaoVista;
      }
      set
      {
        this._cdPublicacaoVista = value;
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

    public int cdResponsavel
    {
      get
      {
        return this._cdResponsavel;
      }
      set
      {
        this._cdResponsavel = value;
      }
    }

    public int[] cdArea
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

    public int[] cdTermoNoFornecedor
    {
      get
      {
        return this._cdTermoNoFornecedor;
      }
      set
      {
        this._cdTermoNoFornecedor = value;
      }
    }

    public int nrClassificacaoAutomaticaAPI
    {
      get
      {
        return this._nrClassificacaoAutomaticaAPI;
      }
      set
      {
        this._nrClassificacaoAutomaticaAPI = value;
      }
    }
  }
}
