/*
 * Row of table TSISForo, tagged with NolockAttribute, holding a code, a group code and a name.
 * MConsultaProcessosProcessoJudicialAdministrativo left-joins to it by cdForo.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TSISForo")]
	[NolockAttribute()]
	public class MConsultaProcessosProcessoForo : IMessage
	{
		#region Fields
		private int _cdForo = Int32.MinValue;
		private int _cdGrupoForo = Int32.MinValue;
		private string _dsNome;
		#endregion

		#region Properties

		/// <summary>
		/// Primary key with no Identity attribute.
		/// </summary>
		[PrimaryKey()]
		public int cdForo
		{
			get
			{
				return _cdForo;
			}
			set
			{
				_cdForo = value;
			}
		}

		public int cdGrupoForo
		{
			get
			{
				return _cdGrupoForo;
			}
			set
			{
				_cdGrupoForo = value;
			}
		}

		public string dsNome
		{
			get
			{
				return _dsNome;
			}
			set
			{
				_dsNome = value;
			}
		}
		#endregion

	}
}
