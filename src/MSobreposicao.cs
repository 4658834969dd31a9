/*
 * Holds one row of TSISSobreposicao, an identity key and a name; the class also carries the Nolock
 * attribute next to its table name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MSobreposicao
	[Serializable]
	[DefaultTableName("TSISSobreposicao")]
	[Nolock()]
	public class MSobreposicao: IMessage {
		#region Construtor
		public MSobreposicao(){}
		#endregion

		#region Declaração das variáveis
		/// <summary>
		/// Int32.MinValue marks a key that has not been assigned, as distinct from 0.
		/// </summary>
		private int _cdSobreposicao = Int32.MinValue;
		private string _dsNome;
		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdSobreposicao {
			get { return _cdSobreposicao; }
			set { _cdSobreposicao = value; }
		}
		public string dsNome {
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		#endregion
	}
	#endregion
}
