/*
 * Pairs one cdSobreposicao with one RamosJudicial value as a row of TSISSobreposicaoRamoJudicial.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MSobreposicaoRamoJudicial
	[Serializable]
	[DefaultTableName("TSISSobreposicaoRamoJudicial")]
	[Nolock()]
	public class MSobreposicaoRamoJudicial: IMessage {
		#region Construtor
		public MSobreposicaoRamoJudicial(){}
		#endregion

		#region Declaração das variáveis
		private int _cdSobreposicao = Int32.MinValue;
		private RamosJudicial _nrRamoJudicial = RamosJudicial.None;
		#endregion

		#region Campos	
		/// <summary>
		/// Both properties carry PrimaryKey and neither carries Identity, so the key is the pair
		/// and the caller must set both values; two rows with the same pair would have the same
		/// key.
		/// </summary>
		[PrimaryKey]
		public int cdSobreposicao {
			get { return _cdSobreposicao; }
			set { _cdSobreposicao = value; }
		}
		[PrimaryKey]
		public RamosJudicial nrRamoJudicial {
			get { return _nrRamoJudicial; }
			set { _nrRamoJudicial = value; }
		}
		#endregion
	}
	#endregion
}
