/*
 * Represents one row that pairs an access account id with a functionality id. Both properties
 * carry PrimaryKey, so the pair forms the row's key, and DefaultTableName gives TPermissaoAvulsa
 * as its table.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages
{
  #region Permissões Avulsas
  [Serializable()]
  [DefaultTableName("TPermissaoAvulsa")]
  public class MPermissaoAvulsa : IMessage
  {
    #region Private Fields
    
      /// <summary>
      /// Both ids start at Int32.MinValue rather than 0 until a value is assigned.
      /// </summary>
      private int _cdContaDeAcesso = Int32.MinValue;
      private int _cdFuncionalidade = Int32.MinValue;

    #endregion

    #region Public Properties
    
      [PrimaryKey]
      public int cdContaDeAcesso
      {
        get
        {
          return this._cdContaDeAcesso;
        }
        set
        {
          this._cdContaDeAcesso = value;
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
      
    #endregion
  }
  #endregion
}
