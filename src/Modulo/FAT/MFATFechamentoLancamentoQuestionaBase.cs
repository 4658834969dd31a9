/*
 * Stores a question raised about a closing entry, mapped to TFATFechamentoLancamentoQuestiona. It
 * holds the entry, the asking and asked employees, the question and answer texts with their dates,
 * and a status. There are no derived values; MFATFechamentoLancamentoQuestiona builds on this
 * class to add the employee names.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Questionamentos
    /// </summary>
    [Serializable, DefaultTableName("TFATFechamentoLancamentoQuestiona")]
	public class MFATFechamentoLancamentoQuestionaBase : IMessage
	{
        #region Atributos
        private int _cdFechamentoLancamentoQuestiona = Int32.MinValue;
        private int _cdFechamentoLancamento = Int32.MinValue;
        private int _cdFuncionarioQuestionante = Int32.MinValue;
        /// <summary>
        /// Questionante and questionado are separate codes, and nothing here stops both from
        /// holding the same employee.
        /// </summary>
        private int _cdFuncionarioQuestionado = Int32.MinValue;
        private DateTime _dtQuestionamento = DateTime.MinValue;
        /// <summary>
        /// Until an answer is stored, dtResposta stays at DateTime.MinValue and dsResposta at null.
        /// </summary>
        private DateTime _dtResposta = DateTime.MinValue;
        private string _dsQuestionamento;
        private string _dsResposta;
        /// <summary>
        /// nrSituacao starts at None. Setting the answer fields does not update it, so the status
        /// must be set separately.
        /// </summary>
        private SituacaoFechamentoLancamentoQuestiona _nrSituacao = SituacaoFechamentoLancamentoQuestiona.None;
        #endregion

        [PrimaryKey, Identity]
        public int cdFechamentoLancamentoQuestiona
        {
            get { return _cdFechamentoLancamentoQuestiona; }
            set { _cdFechamentoLancamentoQuestiona = value; }
        }

        public int cdFechamentoLancamento
        {
            get { return _cdFechamentoLancamento; }
            set { _cdFechamentoLancamento = value; }
        }

        public int cdFuncionarioQuestionante
        {
            get { return _cdFuncionarioQuestionante; }
            set { _cdFuncionarioQuestionante = value; }
        }

        public int cdFuncionarioQuestionado
        {
            get { return _cdFuncionarioQuestionado; }
            set { _cdFuncionarioQuestionado = value; }
        }

        public DateTime dtQuestionamento
        {
            get { return _dtQuestionamento; }
            set { _dtQuestionamento = value; }
        }

        public string dsQuestionamento
        {
            get { return _dsQuestionamento; }
            set { _dsQuestionamento = value; }
        }

        public string dsResposta
        {
            get { return _dsResposta; }
            set { _dsResposta = value; }
        }

        public DateTime dtResposta
        {
            get { return _dtResposta; }
            set { _dtResposta = value; }
        }

        public SituacaoFechamentoLancamentoQuestiona nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
    }
}
