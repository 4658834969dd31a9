/*
 * Maps a narrow view of TMONLancamentoFinanceiro for fixed-fund entries. It holds the identity
 * key, office, release code, gross and net amounts, currency, date, installment number and paid
 * flag. The class implements IMessage directly instead of deriving from MMONLancamentoFinanceiro,
 * so it carries only these columns.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Esta classe será utilizada, para utilizar o lançamento pertinente ao lançamento
	/// de fundo fixo, que reutiliza a tabela de lançamento financeiro.
	/// </summary>
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro")]
	public class MMONLancamentoFinanceiroFundoFixo : IMessage
	{
		#region Atributos
		/// <summary>
		/// Int32.MinValue, decimal.MinValue and DateTime.MinValue mark values that are not set, so
		/// a zero amount or installment stays distinct from a missing one.
		/// </summary>
		private int _cdLancamentoFinanceiro = Int32.MinValue;
		private decimal _vlValorLancamento = decimal.MinValue;
		private decimal _vlValorLiquido = decimal.MinValue;
		/// <summary>
		/// Unlike the other fields, currency and paid flag start at real values, so a new instance
		/// reads as an unpaid entry in Real rather than unset.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private int _cdLiberacao = Int32.MinValue;
		private DateTime _dtLancamento = DateTime.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		private int _nrNumeroParcela = Int32.MinValue;
		private bool _inPago = false;

		#endregion

		#region Propriedades

		/// <summary>
		/// Marked as key and identity column; a new instance keeps Int32.MinValue until a value is
		/// assigned.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdLancamentoFinanceiro
		{
			get { return _cdLancamentoFinanceiro; }
			set { _cdLancamentoFinanceiro = value; }
		}

		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public int cdLiberacao
		{
			get { return _cdLiberacao; }
			set { _cdLiberacao = value; }
		}

		public decimal vlValorLancamento
		{
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}

		public decimal vlValorLiquido
		{
			get { return _vlValorLiquido; }
			set { _vlValorLiquido = value; }
		}

		public Moeda nrMoeda
		{
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		public DateTime dtLancamento
		{
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}

		public int nrNumeroParcela
		{
			get { return _nrNumeroParcela; }
			set { _nrNumeroParcela = value; }
		}

		public bool inPago
		{
			get { return _inPago; }
			set { _inPago = value; }
		}

		#endregion
	}
}
