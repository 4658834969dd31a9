/*
 * Field mapping under the name TFATFaturamentoNotaAdiantamento given in DefaultTableName. It holds
 * the codes cdFaturamentoNotaAdiantamento, cdAdiantamento, cdFaturamentoNota, cdCliente,
 * cdContrato and cdProcesso, plus the amounts vlSaldo and vlBaixado, each as a plain property over
 * a private field. MFATFaturamentoNotaAdiantamento derives from it to add joined columns.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable()]
	[DefaultTableName("TFATFaturamentoNotaAdiantamento")]
	public class MFATFaturamentoNotaAdiantamentoBase : TORMETO.Framework.IMessage 
	{

		#region Field(s)

		/// <summary>
		/// Every field starts at int.MinValue or decimal.MinValue, so an unassigned vlSaldo or
		/// vlBaixado reads decimal.MinValue, not 0. Sums over these fields need that value handled
		/// first.
		/// </summary>
		private int _cdFaturamentoNotaAdiantamento = int.MinValue;
		private int _cdAdiantamento = int.MinValue;
		private int _cdFaturamentoNota = int.MinValue;
		private decimal _vlSaldo = decimal.MinValue;
		private decimal _vlBaixado = decimal.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdContrato = int.MinValue;
		private int _cdProcesso = int.MinValue;

		#endregion

		#region Property(ies)

		public int cdFaturamentoNotaAdiantamento
		{
			get { return this._cdFaturamentoNotaAdiantamento; }
			set { this._cdFaturamentoNotaAdiantamento = value; }
		}

		public int cdAdiantamento
		{
			get { return this._cdAdiantamento; }
			set { this._cdAdiantamento = value; }
		}

		public int cdFaturamentoNota
		{
			get { return this._cdFaturamentoNota; }
			set { this._cdFaturamentoNota = value; }
		}

		public decimal vlSaldo
		{
			get { return this._vlSaldo; }
			set { this._vlSaldo = value; }
		}

		public decimal vlBaixado
		{
			get { return this._vlBaixado; }
			set { this._vlBaixado = value; }
		}

		public int cdCliente
		{
			get { return this._cdCliente; }
			set { this._cdCliente = value; }
		}

		public int cdContrato
		{
			get { return this._cdContrato; }
			set { this._cdContrato = value; }
		}

		public int cdProcesso
		{
			get { return this._cdProcesso; }
			set { this._cdProcesso = value; }
		}

		#endregion

	}
}
