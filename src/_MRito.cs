/*
 * Maps TSISRito like MRito but lists "TRito1" as a second DefaultTableName argument. It is marked
 * Nolock and exposes only cdRito, as PrimaryKey, and dsNome.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// _MRito
    /// </summary>
    [DefaultTableName("TSISRito", "TRito1")] 
    [Nolock]
    [Serializable]
    public class _MRito : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Same key name and Int32.MinValue default as MRito.cdRito.
        /// </summary>
        private Int32 _cdRito = Int32.MinValue;
        
        private string _dsNome = null;
        

        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// cdRito
        /// </summary>
        [PrimaryKey]
        public Int32 cdRito { get { return _cdRito; } set { _cdRito = value; } }
        
        /// <summary>
        /// dsNome
        /// </summary>
        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }

        #endregion
    }
}    
