/*
 * Holds an employee code, credit code, balance date, balance and used amounts and a history text,
 * each tagged with ColumnAttributes. Unlike MFINRegistraAdiantamento, it sets no MinValue
 * defaults: numbers start at zero, dtSaldo at the default DateTime and dsHistorico at null.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	public class MFINRegistraAjusteCredito : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Plain backing stores, read and written only through the matching properties.
		/// </summary>
		private int _cdFuncionario;
		private int _cdCredito;
		private DateTime _dtSaldo;
		private decimal _vlSaldo;
		private decimal _vlUtilizado;
		private string _dsHistorico;
		public MFINRegistraAjusteCredito()
		{
        }
		
		[ColumnAttributes("cdFuncionario", typeof(Int32), false)]
		public Int32 cdFuncionario
		{
			get { return this._cdFuncionario; }
			set { this._cdFuncionario = value; }
		}
		
		[ColumnAttributes("cdCredito", typeof(Int32), false)]
		public Int32 cdCredito
		{
			get { return this._cdCredito; }
			set { this._cdCredito = value; }
		}
		
		[ColumnAttributes("dtSaldo", typeof(DateTime), false)]
		public DateTime dtSaldo
		{
			get { return this._dtSaldo; }
			set { this._dtSaldo = value; }
		}
		
		[ColumnAttributes("vlSaldo", typeof(Decimal), false)]
		public Decimal vlSaldo
		{
			get { return this._vlSaldo; }
			set { this._vlSaldo = value; }
		}
		
		/// <summary>
		/// vlSaldo and vlUtilizado are separate decimals; nothing here derives one from the other.
		/// </summary>
		[ColumnAttributes("vlUtilizado", typeof(Decimal), false)]
		public Decimal vlUtilizado
		{
			get { return this._vlUtilizado; }
			set { this._vlUtilizado = value; }
		}
		
		[ColumnAttributes("dsHistorico", typeof(string), false)]
		public string dsHistorico
		{
			get { return this._dsHistorico; }
			set { this._dsHistorico = value; }
		}

    }
}
