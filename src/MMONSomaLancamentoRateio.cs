/*
 * Sum row over the TMONLancamentoRateio table, keyed by area and client closing. It holds a
 * percentage share and a helper that turns that share into an amount.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableNameAttribute("TMONLancamentoRateio")]
	public class MMONSomaLancamentoRateio : IMessage {

		private int _cdArea = int.MinValue;
	  public int cdArea {
			get { return _cdArea; }
			set { _cdArea = value; }
		}

		/// <summary>
		/// Retorna ou DEFINE vlrateio
		/// </summary>
		protected decimal _vlRateio = decimal.MinValue;
		public decimal vlRateio {
			get { return _vlRateio; }
			set { _vlRateio = value; }
		}

		private int _cdFechamentoCliente = int.MinValue;
		public int cdFechamentoCliente {
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}
		
		public decimal CalculaValorDoRateio(decimal valorLancamento)
		{
			// vlRateio is a percentage, so a share of 25 on 400 gives 100. A nonzero amount with
			// vlRateio still at decimal.MinValue throws OverflowException.
			return (this.vlRateio * valorLancamento) / 100;
		}
	}
}
