/*
 * Holds one row of TTarifacaoParametroIdioma, which stores a dsDescricao for a pair of
 * cdTarifacaoParametro and cdIdioma. The row is keyed by its own identity column.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [DefaultTableName("TTarifacaoParametroIdioma")]
    public class MTarifacaoParametroIdiomaBase : IMessage
    {
        #region "Propriedades Privadas"
        /// <summary>
        /// All three codes start at Int32.MinValue rather than 0, and dsDescricao starts at null.
        /// </summary>
        private int _cdTarifacaoParametroIdioma = Int32.MinValue;
		private int _cdTarifacaoParametro = Int32.MinValue;
		private int _cdIdioma = Int32.MinValue;
		private string _dsDescricao;
        #endregion

        #region "Propriedades Públicas"
        [PrimaryKey]
		[Identity]
		public int cdTarifacaoParametroIdioma { get { return _cdTarifacaoParametroIdioma; } set { _cdTarifacaoParametroIdioma = value; } }
		public int cdTarifacaoParametro { get { return _cdTarifacaoParametro; } set { _cdTarifacaoParametro = value; } }
		public int cdIdioma { get { return _cdIdioma; } set { _cdIdioma = value; } }
		public string dsDescricao { get { return _dsDescricao; } set { _dsDescricao = value; } }		
		#endregion
    }
}
