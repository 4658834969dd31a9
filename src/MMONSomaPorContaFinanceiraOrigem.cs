/*
 * Sum row from the financial entry table for each origin financial account. It holds a tax total
 * that is set separately and a net amount derived from the amount and that tax total.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
  [Serializable]
  [DefaultTableNameAttribute("TMONLancamentoFinanceiro")]
  public class MMONSomaPorContaFinanceiraOrigem : IMessage
  {
    private decimal _vlValorLancamento = decimal.MinValue;
    private int _cdContaFinanceiraOrigem = int.MinValue;
    private decimal _vlValorSomaImpostos;

    public decimal vlValorLancamento
    {
      get { return _vlValorLancamento; }
      set { _vlValorLancamento = value; }
    }

    [NoAutoDataLayerFill]
    public decimal vlValorSomaImpostos
    {
      get { return _vlValorSomaImpostos; }
      set { _vlValorSomaImpostos = value; }
    }

    [NoAutoDataLayerFill]
    public decimal vlValorLancamentoSemImpostos
    {
      // The net amount is the gross minus the taxes, so 1000 - 150 = 850. Taxes start at zero, so
      // unset taxes leave the gross unchanged.
      get { return vlValorLancamento - vlValorSomaImpostos; }      
    }

    public int cdContaFinanceiraOrigem
    {
      get { return _cdContaFinanceiraOrigem; }
      set { _cdContaFinanceiraOrigem = value; }
    }
  }
}
