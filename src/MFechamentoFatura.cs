/*
 * Bundles what an invoice close needs: the closing rows, the expenses and an exchange rate; both
 * arrays stay null until set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages
{
	public class MFechamentoFatura: IMessage
	{
		private MRegistroFechamentoContaCliente[] _registrosFechamento;
		public MRegistroFechamentoContaCliente[] registrosFechamento {
			get { return _registrosFechamento; }
			set { _registrosFechamento = value; }
		}

		private MDespesa[] _despesas;
		public MDespesa[] despesas {
			get { return _despesas; }
			set { _despesas = value; }
		}

		/// <summary>
		/// Starts at Int32.MinValue, widened to -2147483648 as a decimal, as the unset marker.
		/// </summary>
		private decimal _ValorCambio = Int32.MinValue;
        public decimal ValorCambio
		{
			get { return _ValorCambio;  }
			set { _ValorCambio = value; }
		}
	}
}
