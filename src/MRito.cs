/*
 * Holds one TSISRito record: cdRito as the only PrimaryKey, a cdGrupoRito, a name, a Boolean flag
 * and three text fields. It is marked Nolock, as are MRitoClasseProcessoRito and _MRito, which
 * maps the same table name with only cdRito and dsNome.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MRito
    /// </summary>
    [DefaultTableName("TSISRito")] 
    [Nolock]
    [Serializable]
    public class MRito : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Marked PrimaryKey but not Identity, and stays Int32.MinValue until given a value.
        /// </summary>
        private Int32 _cdRito = Int32.MinValue;
        
        private Int32 _cdGrupoRito = Int32.MinValue;
        
        private string _dsNome = null;
        
        /// <summary>
        /// A plain Boolean, so a record that was never assigned this reads as false, with no
        /// separate unset state like the Int32 sentinels.
        /// </summary>
        private Boolean _inEsperaPoloPassivo = false;
        
        /// <summary>
        /// The three polo strings are independent and start null; none is derived from the others.
        /// </summary>
        private string _dsPoloAtivo = null;
        
        private string _dsPoloPassivo = null;
        
        private string _dsPoloTerceiro = null;
        

        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// cdRito
        /// </summary>
        [PrimaryKey]
        public Int32 cdRito { get { return _cdRito; } set { _cdRito = value; } }
        
        /// <summary>
        /// cdGrupoRito
        /// </summary>
        public Int32 cdGrupoRito { get { return _cdGrupoRito; } set { _cdGrupoRito = value; } }
        
        /// <summary>
        /// dsNome
        /// </summary>
        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
        
        /// <summary>
        /// inEsperaPoloPassivo
        /// </summary>
        public Boolean inEsperaPoloPassivo { get { return _inEsperaPoloPassivo; } set { _inEsperaPoloPassivo = value; } }
        
        /// <summary>
        /// dsPoloAtivo
        /// </summary>
        public string dsPoloAtivo { get { return _dsPoloAtivo; } set { _dsPoloAtivo = value; } }
        
        /// <summary>
        /// dsPoloPassivo
        /// </summary>
        public string dsPoloPassivo { get { return _dsPoloPassivo; } set { _dsPoloPassivo = value; } }
        
        /// <summary>
        /// dsPoloTerceiro
        /// </summary>
        public string dsPoloTerceiro { get { return _dsPoloTerceiro; } set { _dsPoloTerceiro = value; } }

        #endregion
    }
}    
