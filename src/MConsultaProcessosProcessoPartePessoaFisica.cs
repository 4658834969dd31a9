/*
 * Extends MConsultaProcessosProcessoParte with table TPartePessoaFisica, inner-joined so
 * cdPartePessoaFisica matches the base cdParte. It adds three string fields: dsCPF, dsRG and
 * dsEmail.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TPartePessoaFisica")]
	[Join(typeof(MConsultaProcessosProcessoPartePessoaFisica), "cdPartePessoaFisica", JoinType.InnerJoin, typeof(MConsultaProcessosProcessoParte), "cdParte")]
	public class MConsultaProcessosProcessoPartePessoaFisica : MConsultaProcessosProcessoParte
	{
		#region Fields

		private int _cdPartePessoaFisica = Int32.MinValue;
		private string _dsCPF;
		private string _dsRG;
		private string _dsEmail;

		#endregion

		#region Properties

		/// <summary>
		/// Primary key with no Identity attribute; its value must equal the base cdParte for the
		/// inner join to match.
		/// </summary>
		[PrimaryKey()]
		public int cdPartePessoaFisica
		{
			get
			{
				return _cdPartePessoaFisica;
			}
			set
			{
				_cdPartePessoaFisica = value;
			}
		}

		/// <summary>
		/// Stored as a string, so leading zeros and any punctuation are kept as given.
		/// </summary>
		public string dsCPF
		{
			get
			{
				return _dsCPF;
			}
			set
			{
				_dsCPF = value;
			}
		}

		public string dsRG
		{
			get
			{
				return _dsRG;
			}
			set
			{
				_dsRG = value;
			}
		}

		public string dsEmail
		{
			get
			{
				return _dsEmail;
			}
			set
			{
				_dsEmail = value;
			}
		}
		#endregion

	}
}
