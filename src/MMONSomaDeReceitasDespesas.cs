/*
 * Holds two totals, one for expenses and one for revenues. Each starts at decimal.MinValue rather
 * than zero, so an unset total differs from a real zero sum.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
  [Serializable]
  public class MMONSomaDeReceitasDespesas : IMessage
  {
    private decimal _SomaDespesas = decimal.MinValue;

    public decimal SomaDespesas
    {
      get { return _SomaDespesas; }
      set { _SomaDespesas = value; }
    }
    private decimal _SomaReceitas = decimal.MinValue;

    public decimal SomaReceitas
    {
      get { return _SomaReceitas; }
      set { _SomaReceitas = value; }
    }

  }
}
