/*
 * Maps rows of VFATFaturamentoRecebimentosComAdiantamentos, one paid amount and date per
 * installment and note. No member is marked as primary key, and IdEstorno is excluded from fill,
 * so it stays 0 after loading until set elsewhere.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[DefaultTableNameAttribute("VFATFaturamentoRecebimentosComAdiantamentos")]
	public class MFATNotaHistoricoPagamento : IMessage
	{
		public int cdFaturamentoParcelas { get; set; }
		public int cdFaturamentoNota { get; set; }
		public int nrNota { get; set; }
		public int nrAnoMesCompetencia { get; set; }
		public string dsHistoricoPagamento { get; set; }
		public string dsContaFinanceira { get; set; }
		public DateTime dtPagamento { get; set; }
		public decimal vlPago { get; set; }

		public int cdFaturamentoParcelasCC { get; set; }

		[NoAutoDataLayerFill()]
		public int IdEstorno { get; set; }
	}
}
