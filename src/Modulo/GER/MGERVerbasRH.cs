/*
 * Maps TGERVerbasRH rows. Each has an identity key cdVerbasRH, a group code cdVerbasRHGrupo, a
 * description dsVerbasRH, a second code string and an active flag with a text form derived from
 * it.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable()]
    [DefaultTableName("TGERVerbasRH")]
    public class MGERVerbasRH : IMessage
    {
    
        #region Attributes & Properties
        
        /// <summary>
        /// Codes start at Int32.MinValue and strings at null, so unset values can be told apart
        /// from 0 or empty text.
        /// </summary>
        private Int32 _cdVerbasRH = Int32.MinValue; 
        [PrimaryKey]
        [Identity]
        public Int32 cdVerbasRH
        {
            get { return _cdVerbasRH; }
            set { _cdVerbasRH = value; }
        }

        private Int32 _cdVerbasRHGrupo = Int32.MinValue; 
        public Int32 cdVerbasRHGrupo
        {
            get { return _cdVerbasRHGrupo; }
            set { _cdVerbasRHGrupo = value; }
        }

        private String _dsVerbasRH = null;
        public String dsVerbasRH
        {
            get { return _dsVerbasRH; }
            set { _dsVerbasRH = value; }
        }

        private String _dsCodigoERP = null; 
        public String dsCodigoERP
        {
            get { return _dsCodigoERP; }
            set { _dsCodigoERP = value; }
        }

        private bool _inAtivo = false; 
        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

        /// <summary>
        /// Has no setter and is computed from _inAtivo on every read: true gives "Ativo", and
        /// false, the default, gives "Inativo". MGERTabelaRateioBase renders its own inAtivo flag
        /// as "Sim"/"Não" instead.
        /// </summary>
        [NoAutoDataLayerFill]
        public string inAtivoText
        {
            get {
                if( _inAtivo )
                    return "Ativo";
                else  
                    return "Inativo";
            }
        }
        
	    #endregion
    }
}
