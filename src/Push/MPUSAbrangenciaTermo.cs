/*
 * Row message for the TPUSAbrangenciaTermo table that links a termo code to a tribunal code; its
 * three int columns start at int.MinValue until filled.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Push
{
  [DefaultTableNameAttribute("TPUSAbrangenciaTermo")]
  public class MPUSAbrangenciaTermo : IMessage
  {
    private int _cdAbrangenciaTermo = int.MinValue;
    private int _cdTribunal = int.MinValue;
    private int _cdTermo = int.MinValue;

    /// <summary>
    /// Marked as both primary key and identity, unlike cdTermo and cdTribunal, which carry no
    /// attributes.
    /// </summary>
    [PrimaryKeyAttribute]
    [IdentityAttribute]
    public int cdAbrangenciaTermo
    {
      get
      {
        return this._cdAbrangenciaTermo;
      }
      set
      {
        this._cdAbrangenciaTermo = value;
      }
    }

    public int cdTermo
    {
      get
      {
        return this._cdTermo;
      }
      set
      {
        this._cdTermo = value;
      }
    }

    public int cdTribunal
    {
      get
      {
        return this._cdTribunal;
      }
      set
      {
        this._cdTribunal = value;
      }
    }
  }
}
