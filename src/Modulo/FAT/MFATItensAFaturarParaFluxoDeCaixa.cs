/*
 * Describes the row shape of items to bill, as read for cash-flow use. It has no
 * DefaultTableNameAttribute. Instead, each loaded property carries ColumnAttributes giving its
 * column name, which equals the property name, and its .NET type, including the two enum types.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	public class MFATItensAFaturarParaFluxoDeCaixa : IMessage
    {
		[ColumnAttributes("cdCliente", typeof(Int32))]
		public int cdCliente { get; set; }

		[ColumnAttributes("cdContrato", typeof(Int32))]
		public int cdContrato { get; set; }

		[ColumnAttributes("cdProcesso", typeof(Int32))]
		public int cdProcesso { get; set; }

		[ColumnAttributes("cdBancoHoras", typeof(Int32))]
		public int cdBancoHoras { get; set; }

		[ColumnAttributes("nrAplicabilidade", typeof(HonorariosEDespesas))]
		public HonorariosEDespesas nrAplicabilidade { get; set; }

		[ColumnAttributes("dsNomeCliente", typeof(string))]
		public string dsNomeCliente { get; set; }

		[ColumnAttributes("vlLancamentoConsolidado", typeof(decimal))]
		public decimal vlLancamentoConsolidado { get; set; }

		[ColumnAttributes("dtLancamento", typeof(DateTime))]
		public DateTime dtLancamento { get; set; }

		[ColumnAttributes("dtEvento", typeof(DateTime))]
		public DateTime dtEvento { get; set; }

		[ColumnAttributes("nrDiaFixo", typeof(int))]
		public int nrDiaFixo { get; set; }

		[ColumnAttributes("vlPctParticipacao", typeof(decimal))]
		public decimal vlPctParticipacao { get; set; }

		[ColumnAttributes("nrTipoRegraCobranca", typeof(TipoDeRegraDeCobranca))]
		public TipoDeRegraDeCobranca nrTipoRegraCobranca { get; set; }

		/// <summary>
		/// dtVencimento and nrSituacaoFluxoDeCaixa have no ColumnAttributes and are excluded from
		/// fill. After loading they hold default(DateTime) and the enum's zero value until other
		/// code sets them.
		/// </summary>
		[NoAutoDataLayerFill()]
		public System.DateTime dtVencimento { get; set; }

		[NoAutoDataLayerFill()]
		public eSituacaoFluxoDeCaixa nrSituacaoFluxoDeCaixa { get; set; }
	}
}
