/*
 * Holds one TTarifacaoDataRevisao row: an office key, a start date, an end date and a status
 * number, each a plain get/set pair. Keys start at int.MinValue and dates at DateTime.MinValue
 * until set.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TTarifacaoDataRevisao")]
	public class MTarifacaoDataRevisao : IMessage
	{


		#region Membros Private
		
		private int _cdTarifacaoDataRevisao = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private DateTime _dtInicio = DateTime.MinValue;
		private DateTime _dtFim = DateTime.MinValue;
		/// <summary>
		/// flStatus is a plain int rather than an enum, so no Text property translates it; like the
		/// keys, it starts at int.MinValue.
		/// </summary>
		private int _flStatus = int.MinValue;
		

		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarifacaoDataRevisao
		{
			get { return _cdTarifacaoDataRevisao; }
			set { _cdTarifacaoDataRevisao = value; }
		}

		public DateTime dtInicio
		{
			get { return _dtInicio; }
			set { _dtInicio = value; }
		}
		
		public DateTime dtFim
		{
			get { return _dtFim; }
			set { _dtFim = value; }
		}

		public Int32 cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public int flStatus
		{
			get { return _flStatus; }
			set { _flStatus = value; }
		}
		#endregion
		#endregion

	}
}
