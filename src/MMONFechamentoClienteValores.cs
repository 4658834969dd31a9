/*
 * Holds one stored row of currency values for a client closing: an identity key, the parent
 * closing's code, the currency, the kind of value, the amount and two exchange rates. The two text
 * properties are computed on read from nrMoeda and keep no state of their own.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
  [Serializable()]
  [DefaultTableName("TMONFechamentoClienteValores")]
  public class MMONFechamentoClienteValores : IMessage
  {

    #region Construtores
    public MMONFechamentoClienteValores()
    {
    }
    #endregion

    #region Propriedades

    /// <summary>
    /// Marked both key and identity, so the data layer treats this code as generated by the table;
    /// it stays Int32.MinValue until a value is assigned.
    /// </summary>
    [PrimaryKeyAttribute()]
    [IdentityAttribute()]
    public int cdFechamentoClienteValores
    {
      get { return _cdFechamentoClienteValores; }
      set { _cdFechamentoClienteValores = value; }
    }
    public int cdFechamentoCliente
    {
      get { return _cdFechamentoCliente; }
      set { _cdFechamentoCliente = value; }
    }
    public Moeda nrMoeda
    {
      get { return _nrMoeda; }
      set { _nrMoeda = value; }
    }
    /// <summary>
    /// Read-only and excluded from automatic filling; it looks up the current nrMoeda against
    /// MoedaSigla, while nrMoedaText looks the same value up against Moeda.
    /// </summary>
    [NoAutoDataLayerFill()]
    public string nrSiglaText
    {
      get { return BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()); }
    }
    public TipoDeValorFechamento nrTipoDeValorFechamento
    {
      get { return _nrTipoDeValorFechamento; }
      set { _nrTipoDeValorFechamento = value; }
    }
    public decimal vlFechamento
    {
      get { return _vlFechamento; }
      set { _vlFechamento = value; }
    }
    public decimal vlTaxaCambio
    {
      get { return _vlTaxaCambio; }
      set { _vlTaxaCambio = value; }
    }
    public decimal vlTaxaCambioFaturado
    {
      get { return _vlTaxaCambioFaturado; }
      set { _vlTaxaCambioFaturado = value; }
    }
    [NoAutoDataLayerFill()]
    public string nrMoedaText
    {
      get { return BindListObject.Translate(typeof(Moeda), this.nrMoeda.ToString()); }
    }
    #endregion
    private int _cdFechamentoClienteValores = Int32.MinValue;
    private int _cdFechamentoCliente = Int32.MinValue;
    private TipoDeValorFechamento _nrTipoDeValorFechamento = TipoDeValorFechamento.None;
    private Moeda _nrMoeda = Moeda.Real;
    private decimal _vlFechamento = decimal.MinValue;
    private decimal _vlTaxaCambio = decimal.MinValue;
    private decimal _vlTaxaCambioFaturado = decimal.MinValue;
  }
}
