/*
 * Represents one row that pairs an access profile id with a functionality id, keyed on both
 * through PrimaryKey under the TPermissaoPerfil table name. A single shared comparer, returned by
 * MPermissaoPerfilComparer, defines equality and hashing on those two ids alone. A HashSet or
 * Dictionary built with it therefore treats two instances holding the same pair as duplicates,
 * whatever their other state.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;



namespace TORMETO.LawOffice.Messages
{
  #region Permissões Perfil
  [Serializable()]
  [DefaultTableName("TPermissaoPerfil")]
  public class MPermissaoPerfil : IMessage
  {

    #region IEqualityComparer

    /// <summary>
    /// Created once per type and returned by MPermissaoPerfilComparer, so every caller gets the
    /// same stateless instance.
    /// </summary>
    private static readonly IEqualityComparer<MPermissaoPerfil> MPermissaoPerfilComparerInstance = new MPermissaoPerfilEqualityComparer();

    private sealed class MPermissaoPerfilEqualityComparer : IEqualityComparer<MPermissaoPerfil>
    {
      #region IEqualityComparer Members

      public bool Equals( MPermissaoPerfil x, MPermissaoPerfil y )
      {
        // The same reference, including two nulls, counts as equal before any field is read.
        if ( ReferenceEquals( x, y ) )
        {
          return true;
        }

        if ( x == null )
        {
          return false;
        }

        if ( y == null )
        {
          return false;
        }
        // The exact runtime types must match, so a subclass instance never equals a base instance
        // with the same ids.
        if ( x.GetType() != y.GetType() )
        {
          return false;
        }

        return x._cdPerfilDeAcesso == y._cdPerfilDeAcesso && x._cdFuncionalidade == y._cdFuncionalidade;
      }

      /// <summary>
      /// Expects a non-null obj, because it reads obj's fields directly.
      /// </summary>
      public int GetHashCode( MPermissaoPerfil obj )
      {
        unchecked
        {
          // unchecked lets the multiply wrap on overflow instead of throwing. For example, ids 2
          // and 5 give 794 ^ 5 = 799. Two unset ids give Int32.MinValue * 397, which wraps to
          // Int32.MinValue, and Int32.MinValue ^ Int32.MinValue = 0.
          return ( obj._cdPerfilDeAcesso * 397 ) ^ obj._cdFuncionalidade;
        }
      }

      #endregion
    }

    #endregion

    #region Private Fields
    
      private int _cdPerfilDeAcesso = Int32.MinValue;
      private int _cdFuncionalidade = Int32.MinValue;

    #endregion

    #region Public Properties
    
      [PrimaryKey]
      public int cdPerfilDeAcesso
      {
        get
        {
          return this._cdPerfilDeAcesso;
        }
        set
        {
          this._cdPerfilDeAcesso = value;
        }
      }

      [PrimaryKey]
      public int cdFuncionalidade
      {
        get
        {
          return this._cdFuncionalidade;
        }
        set
        {
          this._cdFuncionalidade = value;
        }
      }

      public static IEqualityComparer<MPermissaoPerfil> MPermissaoPerfilComparer
      {
        get
        {
          return MPermissaoPerfilComparerInstance;
        }
      }

      #endregion
  }
  #endregion
}
