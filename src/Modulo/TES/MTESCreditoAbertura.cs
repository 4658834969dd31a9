/*
 * Splits a TTESCreditoAbertura row into two classes. The base class carries the table's own
 * columns. The subclass adds a left join from cdHistoricoPagamento to
 * MFATFaturamentoHistoricoPagamentoBase, and through it dsHistoricoPagamento is tied to that
 * type's text. Use MTESCreditoAbertura to bring in the joined description, and
 * MTESCreditoAberturaBase for the table's fields alone.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Linq.Expressions;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.TES
{
	/// <summary>
	/// cdCreditoAbertura, cdCredito, cdHistoricoPagamento, dsHistorico, nrDocumento, dsConta, vlLancamento, nrItem
	/// </summary>
	[Serializable()]
    [DefaultTableName("TTESCreditoAbertura")]
	public class MTESCreditoAberturaBase : IMessage
	{
		/// <summary>
		/// No field in the base carries PrimaryKey or Identity, unlike cdCredito in MTESCredito.
		/// </summary>
		private int _cdCreditoAbertura = Int32.MinValue;
		/// <summary>
		/// Holds an MTESCredito.cdCredito value; no join to MTESCredito is declared.
		/// </summary>
		private int _cdCredito = Int32.MinValue;
		private int _cdHistoricoPagamento = Int32.MinValue;
		private string _dsHistorico;
		private string _nrDocumento;
		private string _dsConta;
		private decimal _vlLancamento = Decimal.MinValue;
		private int _nrItem = Int32.MinValue;

		/// <summary>
		/// cdCreditoAbertura
		/// </summary>
		public int cdCreditoAbertura
		{
			get { return _cdCreditoAbertura; }
			set { _cdCreditoAbertura = value; }
		}

		/// <summary>
		/// cdCredito
		/// </summary>
		public int cdCredito
		{
			get { return _cdCredito; }
			set { _cdCredito = value; }
		}

		/// <summary>
		/// cdHistoricoPagamento
		/// </summary>
		public int cdHistoricoPagamento
		{
			get { return _cdHistoricoPagamento; }
			set { _cdHistoricoPagamento = value; }
		}

		/// <summary>
		/// dsHistorico
		/// </summary>
		public string dsHistorico
		{
			get { return _dsHistorico; }
			set { _dsHistorico = value; }
		}

		/// <summary>
		/// nrDocumento
		/// </summary>
		public string nrDocumento
		{
			get { return _nrDocumento; }
			set { _nrDocumento = value; }
		}

		/// <summary>
		/// dsConta
		/// </summary>
		public string dsConta
		{
			get { return _dsConta; }
			set { _dsConta = value; }
		}

		/// <summary>
		/// vlLancamento
		/// </summary>
		public decimal vlLancamento
		{
			get { return _vlLancamento; }
			set { _vlLancamento = value; }
		}

		/// <summary>
		/// nrItem
		/// </summary>
		public int nrItem
		{
			get { return _nrItem; }
			set { _nrItem = value; }
		}
	}

    /// <summary>
    /// Declares JoinType.Left where the DES messages use Internal. A row whose cdHistoricoPagamento
    /// has no match is therefore meant to be kept, with dsHistoricoPagamento left without a value.
    /// </summary>
    [Serializable]
    [Join(typeof(MTESCreditoAberturaBase), "cdHistoricoPagamento", JoinType.Left, typeof(Modulo.FAT.MFATFaturamentoHistoricoPagamentoBase), "cdHistoricoPagamento")]
    public class MTESCreditoAbertura : MTESCreditoAberturaBase
    {
        [DataReference(typeof(Modulo.FAT.MFATFaturamentoHistoricoPagamentoBase), "dsHistoricoPagamento")]
        public string dsHistoricoPagamento { get; set; }
    }
}
