/*
 * Extends MConsultaProcessosProcessoParte with table TPartePessoaJuridica, inner-joined so
 * cdPartePessoaJuridica matches the base cdParte. It adds four string fields: dsNomeFantasia,
 * dsNomeContato, dsEmail and dsCNPJ.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TPartePessoaJuridica")]
	[Join(typeof(MConsultaProcessosProcessoPartePessoaJuridica), "cdPartePessoaJuridica", JoinType.InnerJoin, typeof(MConsultaProcessosProcessoParte), "cdParte")]
	public class MConsultaProcessosProcessoPartePessoaJuridica : MConsultaProcessosProcessoParte
	{
		private int _cdPartePessoaJuridica = Int32.MinValue;
		private string _dsNomeFantasia;
		private string _dsNomeContato;
		private string _dsEmail;
		private string _dsCNPJ;

		#region Properties

		/// <summary>
		/// Primary key with no Identity attribute; it must hold the same value as the base cdParte
		/// for the join to match.
		/// </summary>
		[PrimaryKey()]
		public int cdPartePessoaJuridica
		{
			get
			{
				return _cdPartePessoaJuridica;
			}
			set
			{
				_cdPartePessoaJuridica = value;
			}
		}

		/// <summary>
		/// Stored as a string, so leading zeros and any punctuation are kept as given.
		/// </summary>
		public string dsCNPJ
		{
			get
			{
				return _dsCNPJ;
			}
			set
			{
				_dsCNPJ = value;
			}
		}

		public string dsNomeFantasia
		{
			get
			{
				return _dsNomeFantasia;
			}
			set
			{
				_dsNomeFantasia = value;
			}
		}

		public string dsNomeContato
		{
			get
			{
				return _dsNomeContato;
			}
			set
			{
				_dsNomeContato = value;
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
