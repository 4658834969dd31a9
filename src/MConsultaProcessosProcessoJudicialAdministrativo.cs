/*
 * Extends MProcessoDoCliente with table TProcessoJudicialAdministrativo. It is inner-joined on
 * cdProcessoJudicialAdministrativo = cdProcesso and left-outer-joined by cdForo to
 * MConsultaProcessosProcessoForo. That second join supplies cdGrupoForo and dsNomeForo through
 * DataReference. The left join means a process with no matching foro is not dropped by that join.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TProcessoJudicialAdministrativo")]
	[Join(typeof(MConsultaProcessosProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo", JoinType.InnerJoin, typeof(MProcessoDoCliente), "cdProcesso")]
	[Join(typeof(MConsultaProcessosProcessoJudicialAdministrativo), "cdForo", JoinType.LeftOuterJoin, typeof(MConsultaProcessosProcessoForo), "cdForo")]
	public class MConsultaProcessosProcessoJudicialAdministrativo : MProcessoDoCliente
	{
		#region Fields

		private int _cdProcessoJudicialAdministrativo = Int32.MinValue;
		private int _cdGrupoForo = Int32.MinValue;
		private int _cdForo = Int32.MinValue;
		private string _dsNomeForo;
		private string _dsSegundoNumero;
		private string _dsAnotacoesSegundoNumero;
		#endregion

		#region Properties

		/// <summary>
		/// Primary key with no Identity attribute; it must equal the base cdProcesso for the inner
		/// join to match.
		/// </summary>
		[PrimaryKey()]
		public int cdProcessoJudicialAdministrativo
		{
			get
			{
				return _cdProcessoJudicialAdministrativo;
			}
			set
			{
				_cdProcessoJudicialAdministrativo = value;
			}
		}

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

		[DataReference(typeof(MConsultaProcessosProcessoForo), "cdGrupoForo")]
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

		/// <summary>
		/// When cdForo is still Int32.MinValue, the getter returns the fixed text "Foro não
		/// definido" instead of the stored name. Any other cdForo returns _dsNomeForo, which can be
		/// null. The setter always stores, so the check applies only when reading.
		/// </summary>
		[DataReference(typeof(MConsultaProcessosProcessoForo), "dsNome")]
		public string dsNomeForo
		{
			get
			{
				if (cdForo == Int32.MinValue)
				{
					return "Foro não definido";
				}
				else
				{
					return _dsNomeForo;
				}
			}
			set
			{
				_dsNomeForo = value;
			}
		}

		public string dsSegundoNumero
		{
			get
			{
				return _dsSegundoNumero;
			}
			set
			{
				_dsSegundoNumero = value;
			}
		}

		public string dsAnotacoesSegundoNumero
		{
			get
			{
				return _dsAnotacoesSegundoNumero;
			}
			set
			{
				_dsAnotacoesSegundoNumero = value;
			}
		}
		#endregion

	}
}
