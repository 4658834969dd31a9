/*
 * Shares MRemuneracao's table name and joins and adds a Join on cdRemuneracao to
 * MADMComissaoPorArea. It also redeclares ComissaoPorArea without the base property's
 * NoAutoDataLayerFill mark.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MRemuneracaoComissaoPorArea
    /// </summary>
    [DefaultTableName("TRemuneracao")] 
    [Join(typeof(MRemuneracao), "cdCliente", JoinType.InnerJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MRemuneracao), "cdProcesso", JoinType.InnerJoin, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MProcesso), "cdCliente", JoinType.InnerJoin, typeof(_MCliente), "cdCliente")]
    [Join(typeof(MRemuneracao), "cdProcesso", JoinType.InnerJoin, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [Join(typeof(MRemuneracao), "cdFuncionario", JoinType.InnerJoin, typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MRemuneracao), "cdContrato", JoinType.InnerJoin, typeof(MCLIContrato), "cdContrato")]
    [Join(typeof(MRemuneracao), "cdRemuneracao", JoinType.InnerJoin, typeof(MADMComissaoPorArea), "cdRemuneracao")]
    [Serializable]
    public class MRemuneracaoComissaoPorArea : MRemuneracao 
    {
        /// <summary>
        /// ComissaoPorArea
        /// </summary>
        public MADMComissaoPorArea[] ComissaoPorArea
        {
            // Hides the base ComissaoPorArea, and each property has its own backing field. Code
            // holding the object as MRemuneracao therefore reads the base value, which stays null
            // unless set separately.
            get;
            set;
        }
    }
}    
