/*
 * Maps TGERCentroCustoArea, which links an area to a cost centre with an allocation percentage.
 * The base class holds only the stored columns. The derived class adds the cost centre
 * description, the area name and the area's inProdutiva flag, read through inner joins on
 * cdCentroCusto and cdArea. It also adds a display text computed from that flag.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{   
    [Serializable]
    [DefaultTableName("TGERCentroCustoArea")]
    public class MGERCentroCustoAreaBase : IMessage
    {
        #region Attributes & Properties
        
        /// <summary>
        /// The MinValue initialisers mark unset keys and percentage. The derived class's
        /// auto-properties have no initialisers, so its strings start null and inProdutiva starts
        /// at default(eAreaProdutiva).
        /// </summary>
        private Int32 _cdCentroCustoArea = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public Int32 cdCentroCustoArea
        {
            get { return _cdCentroCustoArea; }
            set { _cdCentroCustoArea = value; }
        }

        private Int32 _cdArea = Int32.MinValue; 
        public Int32 cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        private Int32 _cdCentroCusto = Int32.MinValue; 
        public Int32 cdCentroCusto
        {
            get { return _cdCentroCusto; }
            set { _cdCentroCusto = value; }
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
    /// Descrição resumida de MGERCentroCustoArea
    /// </summary>
    [Serializable]
    [Join(typeof(MGERCentroCustoAreaBase), "cdCentroCusto", JoinType.inner, typeof(MGERCentroCusto), "cdCentroCusto")]
    [Join(typeof(MGERCentroCustoAreaBase), "cdArea", JoinType.inner, typeof(MArea), "cdArea")]
    public class MGERCentroCustoArea: MGERCentroCustoAreaBase
    {
        #region Attributes & Properties

        [DataReference(typeof(MGERCentroCusto), "dsCentroCusto")]
        public string dsCentroCusto { get; set; }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

        [DataReference(typeof(MArea), "inProdutiva")]
        public eAreaProdutiva inProdutiva { get; set; }
        /// <summary>
        /// Has no setter, so it can only be computed. Each read passes the name of the current
        /// inProdutiva value, with the enum type, to BindListObject.Translate, so the text always
        /// follows the latest inProdutiva.
        /// </summary>
        [NoAutoDataLayerFill]
        public string inAreaProdutivaText 
        {
            get { 
                return BindListObject.Translate(typeof(eAreaProdutiva), this.inProdutiva.ToString()); 
            } 
        } 

	    #endregion
    }
}
