/*
 * Maps TGERCentroCustoReceita rows, each tying a cost centre and an area to an allocation
 * percentage. The base class holds the stored columns and lists both subtypes with XmlInclude, so
 * XmlSerializer can write and read them through a base-typed reference. The two subtypes declare
 * the same left join from cdArea to MArea and the same dsArea field, so as declared they carry the
 * same data and differ only by type.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable()]
    [DefaultTableName("TGERCentroCustoReceita")]
    [XmlInclude(typeof(MGERCentroCustoReceita))]
    [XmlInclude(typeof(MGERCentroCustoReceitaArea))]
    public class MGERCentroCustoReceitaBase : IMessage
    {
    
        #region Attributes & Properties
        
        /// <summary>
        /// Keys and percentage start at MinValue, so a new row can be told apart from one that
        /// holds 0.
        /// </summary>
        private Int32 _cdCentroCustoReceita = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public Int32 cdCentroCustoReceita
        {
            get { return _cdCentroCustoReceita; }
            set { _cdCentroCustoReceita = value; }
        }

        private Int32 _cdCentroCusto = Int32.MinValue; 
        public Int32 cdCentroCusto
        {
            get { return _cdCentroCusto; }
            set { _cdCentroCusto = value; }
        }

        private Int32 _cdArea = Int32.MinValue; 
        public Int32 cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        private Decimal _vlPctAlocacao = Decimal.MinValue; 
        public decimal vlPctAlocacao
        {
            get { return _vlPctAlocacao; }
            set { _vlPctAlocacao = value; }
        }

	    #endregion
    }

    /// <summary>
    /// The join is declared left, unlike the inner joins in MGERCentroCustoArea, so no matching
    /// MArea row is required for the row itself.
    /// </summary>
    [Serializable]
    [Join(typeof(MGERCentroCustoReceitaBase), "cdArea", JoinType.left, typeof(MArea), "cdArea")]
    public class MGERCentroCustoReceita: MGERCentroCustoReceitaBase
    {
        #region Attributes & Properties
        
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

	    #endregion
    }

    [Serializable()]
    [Join(typeof(MGERCentroCustoReceitaBase), "cdArea", JoinType.left, typeof(MArea), "cdArea")]
    public class MGERCentroCustoReceitaArea : MGERCentroCustoReceitaBase
    {
        #region Attributes && Properties

        /// <summary>
        /// This subtype reads MArea's "dsNome" column, as MGERCentroCustoReceita does.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

        #endregion
    }
}
