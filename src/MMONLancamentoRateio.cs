using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableNameAttribute("TMONLancamentoRateio")]
	public class MMONLancamentoRateio : IMessage {

    /// <summary>
    /// -2147483648 is int.MinValue, the same unset marker the other messages use.
    /// </summary>
    private int _cdLancamentoRateio = int.MinValue;
    private int _cdArea = int.MinValue;
    private int _cdProcesso = int.MinValue;




		/// <summary>
		/// Retorna ou DEFINE o identificador da tabela TMONLancamentoRateio
		/// </summary>
		[PrimaryKey, Identity]
		public int cdLancamentoRateio {
			get { return _cdLancamentoRateio; }
			set { _cdLancamentoRateio = value; }
		}
		/// <summary>
		/// Retorna ou DEFINE o identificador da tabela TMONArea
		/// </summary>
		public int cdArea {
			get { return _cdArea; }
			set { _cdArea = value; }
		}
		/// <summary>
		/// Retorna ou DEFINE o identificador da tabela TMONProcesso
		/// </summary>
		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		/// <summary>
		/// Retorna ou DEFINE vlrateio
		/// </summary>
		protected decimal _vlRateio = decimal.MinValue;
		/// <summary>
		/// A percentage of the entry, on a 0 to 100 scale, as CalculaValorDoRateio in the summed
		/// message shows.
		/// </summary>
		public decimal vlRateio {
			get { return _vlRateio; }
			set { _vlRateio = value; }
		}

		/// <summary>
		/// int.MinValue marks the entry as not linked to a client closing.
		/// </summary>
		private int _cdFechamentoCliente = int.MinValue;
		public int cdFechamentoCliente {
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}
	}
}
