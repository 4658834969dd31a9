using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;
namespace TORMETO.LawOffice.Messages
{
	#region Classe MSTAGEANREstorno
    /// <summary>
    /// Staging row for one reversal, mapped to the TSTAGEANREstorno table.
    /// </summary>
    [DefaultTableName("TSTAGEANREstorno")]
	public class MSTAGEANREstorno : IMessage
	{
		private int _cdSTAGEANREstorno = Int32.MinValue;
        
		/// <summary>
		/// Chave primaria
		/// </summary>
		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public Int32 cdSTAGEANREstorno
		{
			get { return _cdSTAGEANREstorno; }
			set { _cdSTAGEANREstorno = value; }
		}
        
		/// <summary>
		/// Decimal(13:5) column, so the largest magnitude it can hold is just under 100000000.
		/// Decimal.MinValue marks an amount that was never assigned.
		/// </summary>
		private decimal _vlEstorno = Decimal.MinValue;
        /// <summary>
        /// Tipo de coluna: Decimal(13:5), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public decimal vlEstorno
		{
			get { return _vlEstorno; }
			set { _vlEstorno = value; }
		}
        
		private int _cdFaturamentoParcelasCC = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public int cdFaturamentoParcelasCC
		{
			get { return _cdFaturamentoParcelasCC; }
			set { _cdFaturamentoParcelasCC = value; }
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
		/// The column is NOT NULL, so the Int32.MinValue default has to be replaced before the row
		/// is written.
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
		/// This field has no explicit initializer, so it starts at default(DateTime), which is
		/// equal to DateTime.MinValue.
		/// </summary>
		private DateTime _dtEstorno;
        /// <summary>
        /// Tipo de coluna: datetime(8), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
		public DateTime dtEstorno
		{
			get { return _dtEstorno; }
			set { _dtEstorno = value; }
		}
	}
	#endregion
}
