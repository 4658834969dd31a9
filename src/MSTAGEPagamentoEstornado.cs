using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;
namespace TORMETO.LawOffice.Messages
{
	#region Classe MSTAGEANRPagamentoEstornado
	/// <summary>
	/// Staging row for a reversed payment, mapped to the TSTAGEPagamentoEstornado table.
	/// </summary>
	[DefaultTableName("TSTAGEPagamentoEstornado")]
	public class MSTAGEPagamentoEstornado: IMessage
	{
        /// <summary>
        /// Int32.MinValue marks a row that has not been inserted yet; the identity column supplies
        /// the key.
        /// </summary>
        private int _cdSTAGEANRPagamentoestornado = Int32.MinValue;		
		[PrimaryKeyAttribute]
		[IdentityAttribute]
        public Int32 cdSTAGEANRPagamentoestornado
		{
            get { return _cdSTAGEANRPagamentoestornado; }
            set { _cdSTAGEANRPagamentoestornado = value; }
		}
        
		/// <summary>
		/// Decimal(13:5) column: 8 integer digits and 5 decimals. Decimal.MinValue marks a value
		/// that was never assigned.
		/// </summary>
		private decimal _vlPagamento = Decimal.MinValue;
        /// <summary>
        /// Tipo de coluna: Decimal(13:5), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public decimal vlPagamento
		{
			get { return _vlPagamento; }
			set { _vlPagamento = value; }
		}
        
		/// <summary>
		/// Holds the installment key of the original payment.
		/// </summary>
		private int _cdFaturamentoParcelasCC = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public int cdFaturamentoParcelasCC
		{
			get { return _cdFaturamentoParcelasCC; }
			set { _cdFaturamentoParcelasCC = value; }
		}

        /// <summary>
        /// Holds the installment key of the reversal entry, separate from the installment key of
        /// the original payment above.
        /// </summary>
        private int _cdFaturamentoParcelasCCEstorno = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
        public int cdFaturamentoParcelasCCEstorno
        {
            get { return _cdFaturamentoParcelasCCEstorno; }
            set { _cdFaturamentoParcelasCCEstorno = value; }
        }
        
		private int _cdFaturamentoNota = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public int cdFaturamentoNota
		{
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value; }
		}
        
		private int _nrNota = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public int nrNota
		{
			get { return _nrNota; }
			set { _nrNota = value; }
		}
        
		/// <summary>
		/// The column is NOT NULL, so the Int32.MinValue default must be replaced before the row is
		/// written.
		/// </summary>
		private int _nrAnoMesCompetencia = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public int nrAnoMesCompetencia
		{
			get { return _nrAnoMesCompetencia; }
			set { _nrAnoMesCompetencia = value; }
		}
        
		/// <summary>
		/// This field has no initializer, so it starts at default(DateTime), which equals
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _dtPagamento;
        /// <summary>
        /// Tipo de coluna: datetime(8), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public DateTime dtPagamento
		{
			get { return _dtPagamento; }
			set { _dtPagamento = value; }
		}
	}
	#endregion
}
