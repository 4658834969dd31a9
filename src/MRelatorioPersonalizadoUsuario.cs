/*
 * Holds one TRelatorioPersonalizadoUsuario record pairing a cdRelatorioPersonalizado with a
 * cdUsuario. MRelatorioPersonalizado.usuarios carries an array of these. All three Int32 fields
 * start at Int32.MinValue until assigned.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MRelatorioPersonalizadoUsuario
    /// </summary>
    [DefaultTableName("TRelatorioPersonalizadoUsuario")] 
    [Serializable]
    public class MRelatorioPersonalizadoUsuario : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Identity primary key of the pairing row itself, separate from the two values it links.
        /// </summary>
        private Int32 _cdRelatorioPersonalizadoUsuario = Int32.MinValue;
        
        /// <summary>
        /// Carries the same name as MRelatorioPersonalizado's primary key.
        /// </summary>
        private Int32 _cdRelatorioPersonalizado = Int32.MinValue;
        
        /// <summary>
        /// Int32.MinValue here means no cdUsuario was assigned.
        /// </summary>
        private Int32 _cdUsuario = Int32.MinValue;
        

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// cdRelatorioPersonalizadoUsuario
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdRelatorioPersonalizadoUsuario { get { return _cdRelatorioPersonalizadoUsuario; } set { _cdRelatorioPersonalizadoUsuario = value; } }
        
        /// <summary>
        /// cdRelatorioPersonalizado
        /// </summary>
        public Int32 cdRelatorioPersonalizado { get { return _cdRelatorioPersonalizado; } set { _cdRelatorioPersonalizado = value; } }
        
        /// <summary>
        /// cdUsuario
        /// </summary>
        public Int32 cdUsuario { get { return _cdUsuario; } set { _cdUsuario = value; } }

        #endregion
    }
}    
