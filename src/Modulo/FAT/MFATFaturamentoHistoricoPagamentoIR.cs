/*
 * Adds the dsDescricao of a payment history entry's withholding tax, declared through a left join
 * from cdImpostoRetidoNaFonte to MImpostoRetidoNaFonte.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MFATFaturamentoHistoricoPagamentoIR), "cdImpostoRetidoNaFonte", TORMETO.Framework.Data.JoinType.Left, typeof(MImpostoRetidoNaFonte), "cdImpostoRetidoNaFonte")]
    public class MFATFaturamentoHistoricoPagamentoIR : MFATFaturamentoHistoricoPagamentoBase {
        /// <summary>
        /// An auto-property with no unset marker, so it stays null until filled.
        /// </summary>
        [DataReference(typeof(MImpostoRetidoNaFonte), "dsDescricao")] public string dsDescricao { get; set; }
    }
}
