/*
 * Holds one row of TTarifacaoPendencias, which records a TarifadorPendencias value against a
 * cdTarifacao under its own identity key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [DefaultTableName("TTarifacaoPendencias")]
	public class MTarifacaoPendencias : IMessage
    {
        #region "Propriedades Privadas"
        private int _cdTarifacaoPendencias = Int32.MinValue;
		private int _cdTarifacao = Int32.MinValue;
		/// <summary>
		/// The field starts at TarifadorPendencias.None. Unlike the other enum-holding classes,
		/// this one has no translated Text property.
		/// </summary>
		private TarifadorPendencias _nrPendencia = TarifadorPendencias.None;
        #endregion

        #region "Propriedades Públicas"
        [PrimaryKey]
		[Identity]
		public int cdTarifacaoPendencias { get { return _cdTarifacaoPendencias; } set { _cdTarifacaoPendencias = value; } }
		public int cdTarifacao { get { return _cdTarifacao; } set { _cdTarifacao = value; } }
		public TarifadorPendencias nrPendencia { get { return _nrPendencia; } set { _nrPendencia = value; } }
		#endregion
    }
}
