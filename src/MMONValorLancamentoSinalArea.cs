/*
 * Pairs a signed entry amount with an area name; it implements no interface.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
  [Serializable]
  public class MMONValorLancamentoSinalArea
  {
    public decimal vlValorLancamentoComSinal { get; set; }
    public string dsArea { get; set; } 
  }
}
