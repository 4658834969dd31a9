/*
 * Adds two employee names to the TFuncionarioAusencia base message. cdFuncionarioTransacao joins
 * to MFuncionarioBase and cdFuncionario joins to _MFuncionarioBase, both as inner joins. Each
 * DataReference names the type of the join it reads dsNome from.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{

	/// <summary> 
	/// Implementa a mensagem MFuncionarioAusencia
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TFuncionarioAusencia
	/// </remarks>
	[Serializable]
    [Join(typeof(MFuncionarioAusencia), "cdFuncionarioTransacao", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MFuncionarioAusencia), "cdFuncionario", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
    public partial class MFuncionarioAusencia : MFuncionarioAusenciaBase
	{
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioTransacao { get; set; }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionario { get; set; }
		
	}
}
