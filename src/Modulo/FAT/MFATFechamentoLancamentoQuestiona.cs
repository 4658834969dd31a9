/*
 * Extends the questioning record with the names of the employee who asked and the employee asked.
 * Each name is read as dsNome through its own left join on the matching code.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Questionamentos
    /// </summary>
    [Serializable]
    [Join(typeof(MFATFechamentoLancamentoQuestiona), "cdFuncionarioQuestionante", JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof (MFATFechamentoLancamentoQuestiona), "cdFuncionarioQuestionado", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    public class MFATFechamentoLancamentoQuestiona : MFATFechamentoLancamentoQuestionaBase
	{
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioQuestionante { get; set; }

        /// <summary>
        /// The second join targets _MFuncionarioBase rather than MFuncionarioBase, giving each
        /// DataReference a distinct type.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioQuestionado { get; set; }
    }
}
