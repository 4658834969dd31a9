using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// 	Mensagem que guarda as informações do filtro referente ao grupo no momento da busca.
	/// </summary>
	[Serializable()]
	public class MGrupoBuscaAvancadaFiltro : IMessage
	{

		#region Private Variables
		/// <summary>
		/// Filter arrays are set by the caller; null means no filter was supplied.
		/// </summary>
		private int[] _cdAreas;
	    private SituacaoDoProcesso[] _nrSituacao;

		#endregion
		
		#region Public Properties	

		/// <summary>
		/// 	Áreas.
		/// </summary>
		[NoAutoDataLayerFill]
		public int[] cdAreas
		{
			get { return _cdAreas; }
			set { _cdAreas = value; }
		}	
		
		/// <summary>
		/// 	Situação do processo.
		/// </summary>
		[NoAutoDataLayerFill]
		public SituacaoDoProcesso[] nrSituacao
		{
			get { return _nrSituacao; }
			set { _nrSituacao = value; }
		}

		#endregion
	}
}
