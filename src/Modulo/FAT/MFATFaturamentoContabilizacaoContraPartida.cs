/*
 * Maps one row of TFATFaturamentoContabilizacaoContraPartida, the counter side of an accounting
 * entry, with entry type, account, amount and history under an identity key.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Tabela no banco de dados: TFATFaturamentoContabilizacaoContraPartida
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATFaturamentoContabilizacaoContraPartida")]
    public class MFATFaturamentoContabilizacaoContraPartida : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdFaturamentoContabilizacaoContraPartida
        {
            get;
            set;
        }

        /// <summary>
        /// Links the row to a MFATFaturamentoContabilizacaoBase key.
        /// MFATFaturamentoContabilizacaoCompleta carries these rows as an array.
        /// </summary>
        public int cdFaturamentoContabilizacao
        {
            get;
            set;
        }

        public string dsTipoLancamentoContraPartida
        {
            get;
            set;
        }

        public string dsContaContraPartida
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0, not to decimal.MinValue as on the Partida side.
        /// </summary>
        public decimal vlLancamentoContraPartida
        {
            get;
            set;
        }

        public string dsHistoricoContraPartida
        {
            get;
            set;
        }
    }
}
