/*
 * Carries the arguments for moving a list of closing-entry keys to a destination client, contract
 * and process, along with an observation text.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class MFATTransferirLancamentoHoraTrabalhadaParameters : IMessage
	{
        /// <summary>
        /// Leaves cdFechamentoLancamento null and the destination ints at 0.
        /// </summary>
        public MFATTransferirLancamentoHoraTrabalhadaParameters()
        {
        }

		public MFATTransferirLancamentoHoraTrabalhadaParameters(List<int> fechamentoLancamento, int clienteDestino, int contratoDestino, int processoDestino, string observacao)
        {
            // The list reference is stored as given, not copied, so later changes to the caller's
            // list show up here.
            cdFechamentoLancamento = fechamentoLancamento;
            cdClienteDestino = clienteDestino;
            cdContratoDestino = contratoDestino;
            cdProcessoDestino = processoDestino;
            dsObservacao = observacao;
        }

		public List<int> cdFechamentoLancamento { get; set; }

		public int cdClienteDestino { get; set; }

		public int cdContratoDestino { get; set; }

		public int cdProcessoDestino { get; set; }

		public string dsObservacao { get; set; }

		public override string ToString()
		{
			// Leaves dsObservacao out of the text.
			return string.Format("cdFechamentoLancamento: {0}, cdClienteDestino: {1}, cdContratoDestino: {2}, cdProcessoDestino: {3}",
				cdFechamentoLancamento, cdClienteDestino, cdContratoDestino, cdProcessoDestino);
		}
	}
}
