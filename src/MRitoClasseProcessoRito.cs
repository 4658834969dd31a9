/*
 * Maps TSISRitoClasseProcessoRito, a row with a three-part key that joins a cdRitoPai and a
 * ClasseProcesso value to a cdRito, with no other columns.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MRitoClasseProcessoRito
    /// </summary>
    [DefaultTableName("TSISRitoClasseProcessoRito")] 
    [Nolock]
    [Serializable]
    public class MRitoClasseProcessoRito : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// All three properties carry PrimaryKey, so a row is identified by the combination. The
        /// same cdRitoPai may repeat with a different nrClasse or cdRito.
        /// </summary>
        private Int32 _cdRitoPai = Int32.MinValue;
        
        private ClasseProcesso _nrClasse = ClasseProcesso.None;

        private Int32 _cdRito = Int32.MinValue;
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// cdRitoPai
        /// </summary>
        [PrimaryKey]
        public Int32 cdRitoPai { get { return _cdRitoPai; } set { _cdRitoPai = value; } }
        
        /// <summary>
        /// nrClasse
        /// </summary>
        [PrimaryKey]
        public ClasseProcesso nrClasse { get { return _nrClasse; } set { _nrClasse = value; } }
        
        /// <summary>
        /// cdRito
        /// </summary>
        [PrimaryKey]
        public Int32 cdRito { get { return _cdRito; } set { _cdRito = value; } }

        #endregion
    }
}    
