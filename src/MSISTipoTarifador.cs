/*
 * Holds one row of TSISTipoTarifador: an integer code marked as identity primary key, and its
 * description.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MSISTipoTarifador
	[Serializable]
	[DefaultTableName("TSISTipoTarifador")]
	public class MSISTipoTarifador: IMessage {
		#region Construtor
		public MSISTipoTarifador(){}
		#endregion

		#region Declaração das variáveis
		/// <summary>
		/// Starts at Int32.MinValue instead of 0, so an instance whose key was never assigned can
		/// be told apart from one holding 0.
		/// </summary>
		private int _cdTipoTarifador = Int32.MinValue;
		private string _dsTipoTarifador;
		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdTipoTarifador {
			get { return _cdTipoTarifador; }
			set { _cdTipoTarifador = value; }
		}
		public string dsTipoTarifador {
			get { return _dsTipoTarifador; }
			set { _dsTipoTarifador = value; }
		}
		#endregion
	}
	#endregion
}
