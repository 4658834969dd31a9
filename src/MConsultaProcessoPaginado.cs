/*
 * Carries a single process code, tagged with table TProcesso; the ColumnAttributes on cdProcesso
 * names its column and gives its type as Int32.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.LawOffice.Messages.Attributes;

	[Serializable]
	[DefaultTableName("TProcesso")]
	public class MConsultaProcessoPaginado : IMessage
	{
		#region Fields
		/// <summary>
		/// Starts at Int32.MinValue rather than 0 until a code is assigned.
		/// </summary>
		protected int _cdProcesso = Int32.MinValue;
		#endregion


		#region Properties

		[ColumnAttributes("cdProcesso", typeof(Int32), false)]
		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}
		#endregion

	}
}
