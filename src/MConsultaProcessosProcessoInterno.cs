/*
 * Extends MProcessoDoCliente with table TProcessoInterno. An inner join matches cdProcessoInterno
 * to the base cdProcesso, so only rows with equal codes on both sides are joined.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TProcessoInterno")]
	[Join(typeof(MConsultaProcessosProcessoInterno), "cdProcessoInterno", JoinType.InnerJoin, typeof(MProcessoDoCliente), "cdProcesso")]
	public class MConsultaProcessosProcessoInterno : MProcessoDoCliente
	{
		private int _cdProcessoInterno = Int32.MinValue;

		#region Properties

		/// <summary>
		/// Primary key with no Identity attribute; it must equal the base cdProcesso for the join
		/// to match.
		/// </summary>
		[PrimaryKey()]
		public int cdProcessoInterno
		{
			get
			{
				return _cdProcessoInterno;
			}
			set
			{
				_cdProcessoInterno = value;
			}
		}
		#endregion

	}
}
