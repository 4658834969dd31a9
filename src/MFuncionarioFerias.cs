/*
 * Adds two employee names to the TFuncionarioFerias base message. cdFuncionarioTransacao joins to
 * MFuncionarioBase and cdFuncionario joins to _MFuncionarioBase, both as inner joins. Each
 * DataReference takes dsNome from the type its own join names.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{

	/// <summary> 
	/// Implementa a mensagem MFuncionarioFerias
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TFuncionarioFerias
	/// </remarks>
	[Serializable]
    [Join(typeof(MFuncionarioFerias), "cdFuncionarioTransacao", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MFuncionarioFerias), "cdFuncionario", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
    public partial class MFuncionarioFerias : MFuncionarioFeriasBase
	{
         [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioTransacao { get; set; }

         [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionario { get; set; }
		
	}
}
