/*
 * Maps one row of TMONFechamentoOnlineRateio, keyed jointly by online closing and process code.
 * Two Join attributes link it to MMONFechamentoOnline on cdFechamentoOnLine and to MProcesso on
 * cdProcesso, and every other property carries a DataReference to a same-named
 * MMONFechamentoOnline member, so amounts, currencies, type and dates are declared as coming from
 * the joined closing.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages
{
  [Serializable()]
  [DefaultTableName("TMONFechamentoOnlineRateio")]
  [Join(typeof(MMONFechamentoOnlineRateio), "cdFechamentoOnLine", default(JoinType),
        typeof(MMONFechamentoOnline), "cdFechamentoOnLine")]
  [Join(typeof(MMONFechamentoOnlineRateio), "cdProcesso", default(JoinType),
        typeof(MProcesso), "cdProcesso")]
  public class MMONFechamentoOnlineRateio : IMessage
  {
    #region Constructor
    public MMONFechamentoOnlineRateio()
    {

    }
    #endregion

    #region Propriedades

    /// <summary>
    /// Both keys form the identity together: one closing can have a row for each process, but only
    /// one per process.
    /// </summary>
    [PrimaryKey()]
    public int cdFechamentoOnLine
    {
      get { return _cdFechamentoOnLine; }
      set { _cdFechamentoOnLine = value; }
    }

    [PrimaryKey()]
    public int cdProcesso
    {
      get { return _cdProcesso; }
      set { _cdProcesso = value; }
    }

    /// <summary>
    /// Each DataReference names the MMONFechamentoOnline member this property mirrors, so renaming
    /// a property there means updating the name string here.
    /// </summary>
    [DataReference(typeof(MMONFechamentoOnline), "nrTipoDeFechamentoOnline")]
    public TipoDeFechamentoOnline nrTipoDeFechamentoOnline
    {
      get { return _nrTipoDeFechamentoOnline; }
      set { _nrTipoDeFechamentoOnline = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "vlValor")]
    public decimal vlValor
    {
      get { return _vlValor; }
      set { _vlValor = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "vlValorAjustado")]
    public decimal vlValorAjustado
    {
      get { return _vlValorAjustado; }
      set { _vlValorAjustado = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "vlBase")]
    public decimal vlBase
    {
      get { return _vlBase; }
      set { _vlBase = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "vlBaseAjustado")]
    public decimal vlBaseAjustado
    {
      get { return _vlBaseAjustado; }
      set { _vlBaseAjustado = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "nrMoeda")]
    public Moeda nrMoeda
    {
      get { return _nrMoeda; }
      set { _nrMoeda = value; }
    }

    /// <summary>
    /// The adjusted currency and start date are referenced separately from nrMoeda and
    /// dtInicioValor, so a row carries the original and adjusted forms side by side.
    /// </summary>
    [DataReference(typeof(MMONFechamentoOnline), "nrMoedaAjustado")]
    public Moeda nrMoedaAjustado
    {
      get { return _nrMoedaAjustado; }
      set { _nrMoedaAjustado = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "dtInicioValor")]
    public DateTime dtInicioValor
    {
      get { return _dtInicioValor; }
      set { _dtInicioValor = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "dtInicioValorAjustado")]
    public DateTime dtInicioValorAjustado
    {
      get { return _dtInicioValorAjustado; }
      set { _dtInicioValorAjustado = value; }
    }

    [DataReference(typeof(MMONFechamentoOnline), "dtFimValor")]
    public DateTime dtFimValor
    {
      get { return _dtFimValor; }
      set { _dtFimValor = value; }
    }

    #endregion

    #region Atributos

    /// <summary>
    /// Fields start at their type's MinValue, Moeda.Real or TipoDeFechamentoOnline.None, so a
    /// property read before loading returns these defaults rather than a stored value.
    /// </summary>
    private int _cdFechamentoOnLine = Int32.MinValue;
    private int _cdProcesso = Int32.MinValue;
    private TipoDeFechamentoOnline _nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.None;
    private decimal _vlValor = decimal.MinValue;
    private decimal _vlValorAjustado = decimal.MinValue;
    private decimal _vlBase = decimal.MinValue;
    private decimal _vlBaseAjustado = decimal.MinValue;
    private Moeda _nrMoeda = Moeda.Real;
    private Moeda _nrMoedaAjustado = Moeda.Real;
    private DateTime _dtInicioValor = DateTime.MinValue;
    private DateTime _dtInicioValorAjustado = DateTime.MinValue;
    private DateTime _dtFimValor = DateTime.MinValue;
    #endregion
  }
}
