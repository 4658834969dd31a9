using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    /// <summary>
    /// Request to log a follow-up on an invoice or one of its installments.
    /// cdFaturamentoNotaAndamentoPai links it to the follow-up it answers.
    /// </summary>
    [Serializable]
    public class MRegistraNotaAndamento : IMessage {
        /// <summary>Código da nota de serviço</summary>
        public int? cdFaturamentoNota { get; set; }

        /// <summary>Código da parcela da nota de serviço</summary>
        public int? cdFaturamentoParcelas { get; set; }

        /// <summary>Data do andamento</summary>
        public DateTime? dtAndamento { get; set; }

        /// <summary>Texto do andamento</summary>
        public string dsAndamento { get; set; }

        /// <summary>Data de retorno do andamento</summary>
        public DateTime? dtRetorno { get; set; }

        /// <summary>Código de Funcionário de execução do andamento</summary>
        public int? cdExecutor { get; set; }

        /// <summary>Data de execução do andamento</summary>
        public DateTime? dtExecucao { get; set; }

        /// <summary>Código de andamento de origem</summary>
        public int? cdFaturamentoNotaAndamentoPai { get; set; }
    }
}
