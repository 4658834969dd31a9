/*
 * Extends the TADMFuncionarioPermissaoLcto base message with three display names that come through
 * joins. Each Join starts from a key column of MADMFuncionarioPermissaoLctoBase, and all three are
 * inner joins. The authorising and the favoured employee both join to employee rows, but through
 * two different types, MFuncionarioBase and _MFuncionarioBase. That lets each DataReference below
 * name the joined row its dsNome comes from.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer;

	/// <summary> 
	/// Implementa a mensagem MADMFuncionarioPermissaoLcto
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TADMFuncionarioPermissaoLcto
	/// </remarks>
	[Serializable]
	[DefaultTableName("TADMFuncionarioPermissaoLcto")]
	[Join(typeof(MADMFuncionarioPermissaoLctoBase), "cdFuncionarioAutorizante", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MADMFuncionarioPermissaoLctoBase), "cdFuncionarioFavorecido", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MADMFuncionarioPermissaoLctoBase), "cdPermissaoLcto", JoinType.Inner, typeof(MADMPermissaoLcto), "cdPermissaoLcto")]
    public partial class MADMFuncionarioPermissaoLcto : MADMFuncionarioPermissaoLctoBase
	{
		private int _cdFuncionarioAutorizante=Int32.MinValue;
		private int _cdFuncionarioFavorecido=Int32.MinValue;
		private int _cdFuncionarioTransacao=Int32.MinValue;
		private int _cdPermissaoLcto=Int32.MinValue;
		private DateTime _dtInicio=DateTime.MinValue;
		private DateTime _dtFim=DateTime.MinValue;

		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeAutorizante { get; set; }

		/// <summary>
		/// Reads dsNome from the _MFuncionarioBase join, which is the join on
		/// cdFuncionarioFavorecido, not the one on the authorising employee.
		/// </summary>
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsNomeFavorecido { get; set; }

		[DataReference(typeof(MADMPermissaoLcto), "dsPermissaoLcto")]
		public string dsPermissaoLcto { get; set; }
	}
}
