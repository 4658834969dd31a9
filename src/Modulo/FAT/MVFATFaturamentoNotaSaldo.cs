/*
 * A message bound by DefaultTableName to VFATFaturamentoNotaSaldo, holding cdFaturamentoNota,
 * nrNota, dtEmissão, vlLiquidoEmReal and vlSaldo.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [DefaultTableName("VFATFaturamentoNotaSaldo")]
    public class MVFATFaturamentoNotaSaldo: TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Each property starts at its type's MinValue, so an unset value can be told apart from 0.
        /// </summary>
        public MVFATFaturamentoNotaSaldo()
        {
            cdFaturamentoNota = int.MinValue;
            nrNota = int.MinValue;
            dtEmissão = DateTime.MinValue;
            vlLiquidoEmReal = Decimal.MinValue;
            vlSaldo = Decimal.MinValue;
        }

        public int cdFaturamentoNota { get; set; }

        public int nrNota { get; set; }

        public DateTime dtEmissão { get; set; }

        public decimal vlLiquidoEmReal { get; set; }

        public decimal vlSaldo { get; set; }
    }
}
