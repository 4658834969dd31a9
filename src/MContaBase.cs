/*
 * Base row for table TConta, left-outer-joined by cdEscritorio to MEscritorio. Four DataReference
 * properties take values from that office row: the sequential-numbering flag and three default
 * account codes. With a left join, an account with no matching office is not dropped by the join.
 * dsTituloConta and vlSaldo are excluded from the data-layer fill. The balance starts at
 * Decimal.MinValue until assigned.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TConta")]
	[Join(typeof(MConta), "cdEscritorio", JoinType.LeftOuterJoin, typeof(MEscritorio), "cdEscritorio")]
	public class MContaBase : IMessage
	{
		private int _cdConta = Int32.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		private int _nrConta = Int32.MinValue;
		private TipoDeConta _nrTipoConta = TipoDeConta.None;
		private string _dsConta;
		/// <summary>
		/// Int32.MinValue until assigned, like the other integer codes.
		/// </summary>
		private int _cdContaPai = Int32.MinValue;
		private SituacaoDaConta _nrSituacao = SituacaoDaConta.None;
		private int _cdNivelPlanoDeConta = Int32.MinValue;
		private decimal _vlSaldo = Decimal.MinValue;
		private int _cdContaAnaliticaPadrao = Int32.MinValue;
		private int _cdContaFinanceiraPadrao = Int32.MinValue;
		private int _cdContaClientePadrao = Int32.MinValue;

		private bool _inNumeracaoSequencialDeContas;

		#region Properties

		[PrimaryKey()]
		[Identity()]
		public int cdConta
		{
			get
			{
				return _cdConta;
			}
			set
			{
				_cdConta = value;
			}
		}

		public int cdEscritorio
		{
			get
			{
				return _cdEscritorio;
			}
			set
			{
				_cdEscritorio = value;
			}
		}

		public int nrConta
		{
			get
			{
				return _nrConta;
			}
			set
			{
				_nrConta = value;
			}
		}

		public TipoDeConta nrTipoConta
		{
			get
			{
				return _nrTipoConta;
			}
			set
			{
				_nrTipoConta = value;
			}
		}

		public string dsConta
		{
			get
			{
				return _dsConta;
			}
			set
			{
				_dsConta = value;
			}
		}

		public int cdContaPai
		{
			get
			{
				return _cdContaPai;
			}
			set
			{
				_cdContaPai = value;
			}
		}

		public SituacaoDaConta nrSituacao
		{
			get
			{
				return _nrSituacao;
			}
			set
			{
				_nrSituacao = value;
			}
		}

		public int cdNivelPlanoDeConta
		{
			get
			{
				return _cdNivelPlanoDeConta;
			}
			set
			{
				_cdNivelPlanoDeConta = value;
			}
		}

		/// <summary>
		/// Formats the number, a space and the description. For example _nrConta 110 and _dsConta
		/// "Caixa" give "110 Caixa". An unassigned number prints as "-2147483648", and a null
		/// description prints as empty text, leaving a trailing space.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsTituloConta
		{
			get
			{
				return string.Format("{0} {1}", _nrConta, _dsConta);
			}
		}

		/// <summary>
		/// Excluded from the data-layer fill; it reads Decimal.MinValue until assigned.
		/// </summary>
		[NoAutoDataLayerFill()]
		public decimal vlSaldo
		{
			get
			{
				return _vlSaldo;
			}
			set
			{
				_vlSaldo = value;
			}
		}

		/// <summary>
		/// Value comes from the joined MEscritorio row; the three default-account properties below
		/// are read the same way.
		/// </summary>
		[DataReference(typeof(MEscritorio), "inNumeracaoSequencialDeContas")]
		public bool inNumeracaoSequencialDeContas
		{
			get
			{
				return _inNumeracaoSequencialDeContas;
			}
			set
			{
				_inNumeracaoSequencialDeContas = value;
			}
		}

		[DataReference(typeof(MEscritorio), "cdContaFinanceiraPadrao")]
		public int cdContaFinanceiraPadrao
		{
			get
			{
				return _cdContaFinanceiraPadrao;
			}
			set
			{
				_cdContaFinanceiraPadrao = value;
			}
		}

		[DataReference(typeof(MEscritorio), "cdContaClientePadrao")]
		public int cdContaClientePadrao
		{
			get
			{
				return _cdContaClientePadrao;
			}
			set
			{
				_cdContaClientePadrao = value;
			}
		}

		[DataReference(typeof(MEscritorio), "cdContaAnaliticaPadrao")]
		public int cdContaAnaliticaPadrao
		{
			get
			{
				return _cdContaAnaliticaPadrao;
			}
			set
			{
				_cdContaAnaliticaPadrao = value;
			}
		}
		#endregion

	}
}
