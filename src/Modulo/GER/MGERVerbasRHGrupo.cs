/*
 * Maps one row of TGERVerbasRHGrupo, an identity key and a description string, with no logic
 * beyond the accessors.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    /// <summary>Define a estrutura dos parÃ¢metros utilizados pela tabela TGERVerbasRHGrupo</summary>
    [Serializable()]
    [DefaultTableName("TGERVerbasRHGrupo")]
    public class MGERVerbasRHGrupo : IMessage
    {
        #region "Variaveis de Propriedades"
		
        /// <summary>
        /// The key starts at Int32.MinValue rather than zero until one is assigned, and the
        /// description starts as null.
        /// </summary>
        private int _cdVerbasRHGrupo= System.Int32.MinValue;
        private string _dsVerbasRHGrupo;
        #endregion
		
        #region "Propriedades"
		[PrimaryKey()]
		[Identity()]
        public int cdVerbasRHGrupo 
		{
			get
			{
				return _cdVerbasRHGrupo;
			}
			set
			{
				_cdVerbasRHGrupo = value;
			}
		}
		
        public string dsVerbasRHGrupo 
		{
			get
			{
				return _dsVerbasRHGrupo;
			}
			set
			{
				_dsVerbasRHGrupo = value;
			}
		}
        #endregion
    }
}
