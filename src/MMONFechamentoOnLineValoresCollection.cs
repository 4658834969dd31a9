/*
 * Accumulates closing amounts by value type and currency, keeping three running views that
 * AtribuirValor and DiminuirValor update together: a total per type-and-currency pair, a total per
 * currency, and for each type a table of totals by currency. The two indexers read the first two
 * views and return zero for anything never added. Count and CopyTo work on the pair totals, while
 * enumeration walks the second table, which mixes the currency totals with the per-type tables.
 */
using System;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
  [Serializable()]
  public class MMONFechamentoOnLineValoresCollection : ICollection, ICloneable
  {
    #region Collection

    /// <summary>
    /// Pair totals keyed by the "type_currency" string that getKey builds from the two enum names.
    /// </summary>
    protected Hashtable innerHash;
    /// <summary>
    /// Holds two kinds of entries side by side: Moeda keys map to a decimal total, and
    /// TipoDeValorFechamento keys map to a Hashtable of Moeda to decimal; the boxed keys are of
    /// different enum types, so they do not collide.
    /// </summary>
    protected Hashtable innerHash2;
    public MMONFechamentoOnLineValoresCollection()
    {
      innerHash = new Hashtable();
      innerHash2 = new Hashtable();
    }

    public void CopyTo(Array array, int index)
    {
      innerHash.CopyTo(array, index);
    }

    #endregion

    [NoAutoDataLayerFill()]
    public bool IsSynchronized
    {
      get { return innerHash.IsSynchronized; }
    }

    #region IExeculeCollection Members
    [NoAutoDataLayerFill()]
    public Int32 Count
    {
      get { return this.innerHash.Count; }
    }
    [NoAutoDataLayerFill()]
    public Object SyncRoot
    {
      get { return this.innerHash.SyncRoot; }
    }

    public void Add(Object value)
    {
    }

    #endregion

    #region IEnumerable Members
    [NoAutoDataLayerFill()]
    public Object this[int index]
    {
      get { return innerHash[index]; }
      set { innerHash[index] = value; }
    }
    public IEnumerator GetEnumerator()
    {
      // Items are DictionaryEntry values of both kinds described at innerHash2, so a caller must
      // check whether each value is a decimal or a Hashtable.
      return innerHash2.GetEnumerator();
    }

    public IDictionaryEnumerator GetEnumerator2()
    {
      return innerHash2.GetEnumerator();
    }

    #endregion

    public MMONFechamentoOnLineValoresCollection Clone()
    {
      MMONFechamentoOnLineValoresCollection copy = new MMONFechamentoOnLineValoresCollection();
      copy.innerHash = (Hashtable)this.innerHash.Clone();
      // The per-type sub-tables are copied as well, so later changes through either object stay
      // separate.
      copy.innerHash2 = (Hashtable)this.innerHash2.Clone();
      // Only Hashtable values need their own copy; the decimal currency totals are values and are
      // already separate after the shallow clone.
      foreach (DictionaryEntry entry in this.innerHash2)
      {
        if (entry.Value is Hashtable)
          copy.innerHash2[entry.Key] = ((Hashtable)entry.Value).Clone();
      }
      return copy;
    }
    #region ICloneable Members

    object ICloneable.Clone()
    {
      return Clone();
    }

    #endregion

    [NoAutoDataLayerFill()]
    public decimal this[TipoDeValorFechamento tipo, Moeda nrMoeda]
    {
      get
      {
        if (!innerHash.ContainsKey(getKey(tipo, nrMoeda)))
          return 0.0M;
        return (decimal)innerHash[getKey(tipo, nrMoeda)];
      }
    }
    [NoAutoDataLayerFill()]
    public decimal this[Moeda nrMoeda]
    {
      get
      {
        if (!innerHash2.ContainsKey(nrMoeda))
          return 0.0M;
        return (decimal)innerHash2[nrMoeda];
      }
    }

    /// <summary>
    /// Example: adding 100 for type A in Real and then 50 for type B in Real leaves pair totals of
    /// 100 and 50, the Real total at 150, and per-type entries A to Real 100 and B to Real 50.
    /// </summary>
    public void AtribuirValor(TipoDeValorFechamento tipo, Moeda nrMoeda, decimal valor)
    {
      string key = getKey(tipo, nrMoeda);
      decimal valorantigo = 0.0M;
      if (innerHash.ContainsKey(key))
        valorantigo = (decimal)innerHash[key];
      valorantigo += valor;
      innerHash[key] = valorantigo;
      atualizaValorHash2(nrMoeda, valor);
      atualizaValorPorTipo(tipo, nrMoeda, valor);
    }

    public void DiminuirValor(TipoDeValorFechamento tipo, Moeda nrMoeda, decimal valor)
    {
      string key = getKey(tipo, nrMoeda);
      decimal valorantigo = 0.0M;
      if (innerHash.ContainsKey(key))
        valorantigo = (decimal)innerHash[key];
      valorantigo -= valor;
      innerHash[key] = valorantigo;
      // The same amount is subtracted from all three views, so DiminuirValor(A, Real, 30) after
      // the example above gives 70, 120 and A to Real 70.
      atualizaValorHash2(nrMoeda, valor * -1);
      atualizaValorPorTipo(tipo, nrMoeda, valor * decimal.MinusOne);
    }

    private void atualizaValorPorTipo(TipoDeValorFechamento tipo, Moeda nrMoeda, decimal valor)
    {
      decimal holdValue = 0.0M;
      if (innerHash2.ContainsKey(tipo))
      {
        if (((Hashtable)innerHash2[tipo]).ContainsKey(nrMoeda))
          holdValue = (decimal)((Hashtable)innerHash2[tipo])[nrMoeda];
      }
      else
      {
        innerHash2[tipo] = new Hashtable();
      }
      holdValue += valor;
      ((Hashtable)innerHash2[tipo])[nrMoeda] = holdValue;
    }

    private void atualizaValorHash2(Moeda nrMoeda, decimal valor)
    {
      decimal valorantigo = 0.0M;
      if (innerHash2.ContainsKey(nrMoeda))
      {
        valorantigo = (decimal)innerHash2[nrMoeda];
      }
      valorantigo += valor;
      innerHash2[nrMoeda] = valorantigo;
    }

    private string getKey(TipoDeValorFechamento tipo, Moeda nrMoeda)
    {
      return String.Format("{0}_{1}", tipo.ToString(), nrMoeda.ToString());
    }
  }
}
