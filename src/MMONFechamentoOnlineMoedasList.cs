/*
 * Adds list-style access over the inherited currency table: an integer index picks the value at
 * that position in the Hashtable's key order, which is not insertion order, and Remove, Contains
 * and Clear act on currency keys.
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
  public class MMONFechamentoOnlineMoedasList : MMONFechamentoOnlineMoedasCollection, IList
  {
    #region IList Members
    public bool IsReadOnly
    {
      get { return innerHash.IsReadOnly; }
    }
    public Object this[int index]
    {
      get
      {
        // An index at or past Count throws; a negative index matches no position and returns null.
        if (index >= this.Count)
        {
          throw new IndexOutOfRangeException("Não foi possível localizar o item na lista, pois o index é maior que a quantidade");
        }
        int i = 0;
        foreach (object key in innerHash.Keys)
        {
          if (i == index)
          {
            return innerHash[key];
          }
          i++;
        }
        return null;
      }
      set
      {
        throw new NotImplementedException("Funcionalidade não implementada");
      }
    }

    public void RemoveAt(int index)
    {
    }

    public void Insert(int index, object value)
    {

    }

    public void Remove(object value)
    {
      // Expects a Moeda key, not a stored amount; Contains likewise tests keys.
      this.innerHash.Remove(value);
    }

    public bool Contains(Object value)
    {
      return innerHash.Contains(value);
    }

    public void Clear()
    {
      innerHash.Clear();
    }

    public int IndexOf(Object value)
    {
      return -1;
    }

    public int Add(object value)
    {
      return -1;
    }

    #endregion
    public bool IsFixedSize
    {
      get { return false; }
    }
  }
}
