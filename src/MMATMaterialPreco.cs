/*
 * Declares one price entry mapped to TMATMaterialPreco, made up of a cdMaterial, a date, a decimal
 * value and a cdFuncionario. A Left join to MFuncionarioSimplesBase supplies the employee name.
 * MMATMaterial.LogPrecos holds arrays of these entries.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
  [Serializable, DefaultTableName("TMATMaterialPreco")]
  [XmlInclude(typeof(MMATMaterialPreco))]
  [Join(typeof(MMATMaterialPreco), "cdFuncionario", JoinType.Left, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
  public class MMATMaterialPreco : IMessage {
    #region Variaveis
    /// <summary>
    /// The value starts at decimal.MinValue, the date at DateTime.MinValue and the ids at
    /// Int32.MinValue, so an entry that was never filled can be told apart from a price of 0.
    /// </summary>
    decimal _vlMaterialPreco                = decimal.MinValue;
    private int _cdMaterialPreco            = Int32.MinValue;
    private int _cdMaterial                  = Int32.MinValue;
    private DateTime _dtMaterialPreco        = DateTime.MinValue;
    private int _cdFuncionario              = Int32.MinValue;

    private string _dsNomeFuncionario;
    #endregion

    #region Propriedades
    [PrimaryKey, Identity]
    public int cdMaterialPreco  { get { return _cdMaterialPreco; } set { _cdMaterialPreco = value; } }
    public DateTime dtMaterialPreco { get { return _dtMaterialPreco; } set { _dtMaterialPreco = value; } }
    public decimal vlMaterialPreco  { get { return _vlMaterialPreco; } set { _vlMaterialPreco = value; } }
    public int cdMaterial         { get { return _cdMaterial; } set { _cdMaterial = value; } }
    public int cdFuncionario    { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
    /// <summary>
    /// Read as dsNome from MFuncionarioSimplesBase through the Left join on cdFuncionario.
    /// </summary>
    [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
    public string dsNomeFuncionario { get { return _dsNomeFuncionario; } set { _dsNomeFuncionario = value; } }
    #endregion
  }
}
