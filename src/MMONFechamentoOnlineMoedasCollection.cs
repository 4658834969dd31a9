/*
 * Keeps one decimal total per currency in a Hashtable keyed by Moeda. AtribuirValor and
 * DiminuirValor add to or subtract from a currency's total, the indexer reads a missing currency
 * as zero or overwrites a total outright, and Merge copies in currencies this collection lacks.
 * Count, enumeration and Keys all work on the same table.
 */
using System;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
  [Serializable()]
  public class MMONFechamentoOnlineMoedasCollection : ICollection, ICloneable
  {
    #region Collection

    protected Hashtable innerHash;
    /// <summary>
    /// Records only the entries that Merge brought in, with the values they had when merged.
    /// </summary>
    protected Hashtable innerHashMerge;
    public MMONFechamentoOnlineMoedasCollection()
    {
      innerHash = new Hashtable();
      innerHashMerge = new Hashtable();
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

    public bool Exists(Moeda nrMoeda)
    {
      return this.innerHash.ContainsKey(nrMoeda);
    }

    #endregion

    #region IEnumerable Members

    /// <summary>
    /// Yields DictionaryEntry items with a Moeda key and a decimal value, in the table's own order.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return innerHash.GetEnumerator();
    }
    public IDictionaryEnumerator GetDicEnumerator()
    {
      return innerHash.GetEnumerator();
    }
    #endregion

    public MMONFechamentoOnlineMoedasCollection Clone()
    {
      MMONFechamentoOnlineMoedasCollection copy = new MMONFechamentoOnlineMoedasCollection();
      copy.innerHash = (Hashtable)this.innerHash.Clone();
      return copy;
    }
    #region ICloneable Members

    object ICloneable.Clone()
    {
      return Clone();
    }

    #endregion

    [NoAutoDataLayerFill()]
    public decimal this[Moeda nrMoeda]
    {
      get
      {
        if (!innerHash.ContainsKey(nrMoeda))
          return 0.0M;
        return (decimal)innerHash[nrMoeda];
      }
      set { innerHash[nrMoeda] = value; }
    }

    /// <summary>
    /// Missing currencies start from zero, e.g. AtribuirValor(Real, 10) twice leaves 20 and a
    /// following DiminuirValor(Real, 5) leaves 15; the total may go negative.
    /// </summary>
    public void AtribuirValor(Moeda nrMoeda, decimal valor)
    {
      decimal valorAntigo = 0.0M;
      if (innerHash.ContainsKey(nrMoeda))
        valorAntigo = (decimal)innerHash[nrMoeda];
      valorAntigo += valor;
      innerHash[nrMoeda] = valorAntigo;
    }

    public void DiminuirValor(Moeda nrMoeda, decimal valor)
    {
      decimal valorAntigo = 0.0M;
      if (innerHash.ContainsKey(nrMoeda))
        valorAntigo = (decimal)innerHash[nrMoeda];
      valorAntigo -= valor;
      innerHash[nrMoeda] = valorAntigo;
    }

    /// <summary>
    /// Existing currencies keep their own value and are not summed: merging Real 5 and another
    /// currency at 7 into a collection holding Real 3 leaves Real 3 and adds the other at 7, which
    /// is also recorded in innerHashMerge.
    /// </summary>
    public void Merge(MMONFechamentoOnlineMoedasCollection moedaMerge)
    {
      if (moedaMerge == null || moedaMerge.Count == 0)
        return;

      foreach (Moeda nrMoeda in moedaMerge.Keys())
      {
        if (!innerHash.ContainsKey(nrMoeda))
        {
          innerHash[nrMoeda] = moedaMerge[nrMoeda];
          innerHashMerge[nrMoeda] = moedaMerge[nrMoeda];
        }
      }
    }

    public ICollection Keys()
    {
      return innerHash.Keys;
    }
  }
}
