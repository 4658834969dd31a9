/*
 * Holds a client code, an amount and its currency taken from TMONLancamentoFinanceiro.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMONLancamentoFinanceiro")]
	[Serializable]
	public class MSomaLancamentoPorCdCliente : IMessage
	{
		#region Atributos
		/// <summary>
		/// MinValue marks a client code or amount that was not loaded.
		/// </summary>
		private int _cdCliente = int.MinValue;
		private decimal _vlValorLancamento = decimal.MinValue;
		/// <summary>
		/// Starts as Moeda.Real, so a default instance cannot be told apart from an entry in Real.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;

		#endregion

		#region Propriedades
		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
		public decimal vlValorLancamento
		{
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}
		public Moeda nrMoeda
		{
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		#endregion
	}
}
