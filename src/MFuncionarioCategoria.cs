/*
 * Adds three display names and a free-text field to the TADMFuncionarioCategoria base message. The
 * employee joins to MFuncionario, the transacting employee to _MFuncionarioBase and the category
 * to MCategoria, all as inner joins. Each DataReference reads dsNome from the type its join names.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using System;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
	
	/// <summary> 
	/// Implementa a mensagem MFuncionarioCategoria
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TADMFuncionarioCategoria
	/// </remarks>
	[Serializable]
	[Join(typeof(MFuncionarioCategoria), "cdFuncionario", JoinType.Inner, typeof(MFuncionario), "cdFuncionario")]
	[Join(typeof(MFuncionarioCategoria), "cdFuncionarioTransacao", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MFuncionarioCategoria), "cdCategoria", JoinType.Inner, typeof(MCategoria), "cdCategoria")]
	public partial class MFuncionarioCategoria : MFuncionarioCategoriaBase
	{
		[DataReference(typeof(MFuncionario), "dsNome")]
		public string dsFuncionario { get; set; }
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsFuncionarioTransacao { get; set; }			
		[DataReference(typeof(MCategoria), "dsNome")]
		public string dsCategoria { get; set; }

        /// <summary>
        /// dsResponsavel has no join behind it and carries NoAutoDataLayerFill, and it starts as
        /// null.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsResponsavel { get; set; }
	}
}
