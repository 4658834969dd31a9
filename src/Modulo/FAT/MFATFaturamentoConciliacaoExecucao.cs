/*
 * Maps one row of TFATFaturamentoConciliacaoExecucao: an execution time, an employee code and a
 * parameter string under an identity key.
 * MFATFaturamentoContabilizacaoBase.cdFaturamentoConciliacaoExecucao can hold this key.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Tabela no banco de dados: TFATFaturamentoConciliacaoExecucao
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATFaturamentoConciliacaoExecucao")]
    public class MFATFaturamentoConciliacaoExecucao : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// These auto-properties start at 0, null and DateTime.MinValue, not at the int.MinValue
        /// markers the other records use.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdFaturamentoConciliacaoExecucao
        {
            get;
            set;
        }

        public DateTime dtExecucao
        {
            get;
            set;
        }

        public int cdFuncionario
        {
            get;
            set;
        }

        public string dsParametro
        {
            get;
            set;
        }
    }
}
