/*
 * Defines serializable message types that carry financial entries into calendar, history, account
 * and employee views. The Join attributes on each class name the tables linked to the entry, and
 * the DataReference attributes name the joined column behind each property, such as area, account
 * and category names. Properties marked NoAutoDataLayerFill either compute a value from other
 * members or hold data, such as Grupo and Agrupamento, that callers assign. Numeric fields start
 * at MinValue to mean "not set", and several getters turn that into 0 or a fallback. The ComSinal
 * properties sign amounts by modality, and Clone makes shallow copies, so a clone shares its
 * arrays with the original.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Transactions;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MMONLancamentoIndividualCalendarioDia : MMONLancamentoContaPagarReceber, IMONLancamentoCalendarioDia
	{
		/// <summary>
		/// Int32.MinValue marks a position that has not been assigned.
		/// </summary>
		private Int32 _nrPosicao = Int32.MinValue;
		
		public Int32 nrPosicao { get { return this._nrPosicao; } set { this._nrPosicao = value; } }

		/// <summary>
		/// Reduces each grouped entry to its signed value and area name only, building a new array
		/// on every read, so changes to the result do not reach Grupo.
		/// </summary>
		public MMONValorLancamentoSinalArea[] GrupoInterface => Grupo.EmptyIfNull().Select(x => new MMONValorLancamentoSinalArea
			{
				vlValorLancamentoComSinal = x.vlValorLancamentoComSinal,
				dsArea = x.dsArea
			}).ToArray();
	}

	/// <summary>
	/// Realized entry for a calendar day. The left join from the entry's cdArea to MArea supplies
	/// dsArea through its DataReference.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONLancamentoFinanceiro), "cdArea", (JoinType)1, typeof(MArea), "cdArea")]
	public class MMONLancamentoRealizadoCalendarioDia : MMONLancamentoFinanceiroSimples, IMONLancamentoCalendarioDia, IMONLancamentoAgrupamento, IMessage, ICloneable
	{
		private Int32 _cdAgrupamento = Int32.MinValue;

		private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;

		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;

		private String _dsArea;

		/// <summary>
		/// Decimal.MinValue means unset; unlike the history class, this getter returns the raw
		/// field, so an unset value reads as Decimal.MinValue rather than 0.
		/// </summary>
		private Decimal _vlValorMultaJurosDesconto = Decimal.MinValue;

		private MMONLancamentoRealizadoCalendarioDia[] _Grupo;

		public Int32 cdAgrupamento { get { return this._cdAgrupamento; } set { this._cdAgrupamento = value; } }

		public FrequenciaLancamento nrFrequencia { get { return this._nrFrequencia; } set { this._nrFrequencia = value; } }
		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento { get { return this._nrFormaPagamento; } set { this._nrFormaPagamento = value; } }

		[DataReference(typeof(MArea), "dsNome")]
		public String dsArea { get { return this._dsArea; } set { this._dsArea = value; } }
		/// <summary>
		/// Same projection as the individual calendar entry: signed value and area of each Grupo
		/// member, as a fresh array per read.
		/// </summary>
		[NoAutoDataLayerFill]
		public MMONValorLancamentoSinalArea[] GrupoInterface => Grupo.EmptyIfNull().Select(
			x => new MMONValorLancamentoSinalArea
			{
				vlValorLancamentoComSinal = x.vlValorLancamentoComSinal,
				dsArea = x.dsArea
			}).ToArray();

		/// <summary>
		/// Always null for realized entries, whatever the entry's dates.
		/// </summary>
		[NoAutoDataLayerFill]
		public String MensagemAtraso { get { return null; } }

		[NoAutoDataLayerFill]
		public MMONLancamentoRealizadoCalendarioDia[] Grupo { get { return this._Grupo; } set { this._Grupo = value; } }

		/// <summary>
		/// Passes the enum member's name, not its number, to BindListObject.Translate, so the text
		/// depends on how that name is mapped there.
		/// </summary>
		[NoAutoDataLayerFill]
		public String nrFrequenciaText { get { return BindListObject.Translate(typeof(FrequenciaLancamento), this._nrFrequencia.ToString()); } }
		[NoAutoDataLayerFill]
		public String nrFormaPagamentoText { get { return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), this._nrFormaPagamento.ToString()); } }
		/// <summary>
		/// Receivables keep their sign and every other modality is negated: a receivable of 150
		/// gives 150, a payable of 150 gives -150.
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlValorLancamentoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLancamentoEmReais : -1 * vlValorLancamentoEmReais; } }
		[NoAutoDataLayerFill]
		public Decimal vlValorLiquidoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLiquidoEmReais : -1 * vlValorLiquidoEmReais; } }
		[NoAutoDataLayerFill]
		public Decimal vlValorMultaJurosDesconto { get { return this._vlValorMultaJurosDesconto; } set { this._vlValorMultaJurosDesconto = value; } }

		/// <summary>
		/// Shallow copy: the clone and the original share the same Grupo array and its entries.
		/// </summary>
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Pairs the pending and realized entries of one calendar request; both arrays stay null until
	/// a caller assigns them.
	/// </summary>
	[Serializable]
	public class MMONDadosCalendario : IMessage
	{

		private MMONLancamentoPendenteCalendario[] _LancamentosPendentes;

		private MMONLancamentoRealizadoCalendario[] _LancamentosRealizados;

		public MMONLancamentoPendenteCalendario[] LancamentosPendentes { get { return _LancamentosPendentes; } set { _LancamentosPendentes = value; } }

		public MMONLancamentoRealizadoCalendario[] LancamentosRealizados { get { return _LancamentosRealizados; } set { _LancamentosRealizados = value; } }

	}

	/// <summary>
	/// Pending recurring entry shown on the calendar, signed the same way as realized ones.
	/// </summary>
	[Serializable]
	public class MMONLancamentoPendenteCalendario : MMONLancamentoRecorrenteSimples
	{
		[NoAutoDataLayerFill]
		public Decimal vlValorLancamentoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLancamentoEmReais : -1 * vlValorLancamentoEmReais; } }

		/// <summary>
		/// Delegates the expansion of this recurrence between inicio and fim to the helper, passing
		/// this type so the helper can build instances of it; the cast throws InvalidCastException
		/// if the returned array is of another element type.
		/// </summary>
		public MMONLancamentoPendenteCalendario[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim)
		{
			return (MMONLancamentoPendenteCalendario[])MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuais(inicio, fim, this, typeof(MMONLancamentoPendenteCalendario));
		}
	}

	/// <summary>
	/// Realized entry used in calendar data, with grouping code and signed value only.
	/// </summary>
	[Serializable]
	public class MMONLancamentoRealizadoCalendario : MMONLancamentoFinanceiroSimples, IMONLancamentoAgrupamento, IMessage, ICloneable
	{ 
		private Int32 _cdAgrupamento = Int32.MinValue;

		public Int32 cdAgrupamento { get { return this._cdAgrupamento; } set { this._cdAgrupamento = value; } }

		[NoAutoDataLayerFill]
		public Decimal vlValorLancamentoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLancamentoEmReais : -1 * vlValorLancamentoEmReais; } }

		/// <summary>
		/// Shallow copy; reference members stay shared with the original.
		/// </summary>
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
	}

	/// <summary>
	/// History row for display, left-joined by cdLiberacaoSolicitacao to the release request so
	/// dsObservacaoLiberacao can be filled from its observation.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONLancamentoRealizadoHistoricoVisualizacao), "cdLiberacaoSolicitacao", (JoinType)1, typeof(MCXALiberacaoSolicitacaoBase), "cdLiberacaoSolicitacao")]
	public class MMONLancamentoRealizadoHistoricoVisualizacao : MMONLancamentoRealizadoHistorico
	{
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		private Int32 _cdLiberacaoSolicitacao = Int32.MinValue;
		/// <summary>
		/// Filled by callers, not by the data layer.
		/// </summary>
		private MMONLancamentoFinanceiro2ASerPago _lancamentoAMenor = null;
		private string _dsObservacao = null;
		private string _dsObservacaoLiberacao = null;
		[NoAutoDataLayerFill]
		public String dsObservacaoCompleta {
			get
			{
				// Appends the release note after a blank line only when it is non-empty: "Pago"
				// and "Aprovado" give "Pago\n\nAprovado"; a null or "" note returns dsObservacao
				// alone, which may itself be null.
				if (_dsObservacaoLiberacao != null && _dsObservacaoLiberacao != "") return this.dsObservacao +"\n\n" + _dsObservacaoLiberacao;
				else return this.dsObservacao;
			} 
		}
		[DataReference(typeof(MCXALiberacaoSolicitacaoBase), "dsObservacao")]
		public String dsObservacaoLiberacao
		{
			get { return this._dsObservacaoLiberacao; }
			set { this._dsObservacaoLiberacao = value; }
		}
		/// <summary>
		/// Unlike the other references, this one names only a column, cdLiberacao, and no joined
		/// type.
		/// </summary>
		[DataReference("cdLiberacao")]
		public Int32 cdLiberacaoSolicitacao { get { return this._cdLiberacaoSolicitacao; } set { this._cdLiberacaoSolicitacao = value; } }
		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento { get { return this._nrFormaPagamento; } set { this._nrFormaPagamento = value; } }
		public string dsObservacao
		{
			get { return this._dsObservacao; }
			set
			{
				this._dsObservacao = value;
			}
		}
		[NoAutoDataLayerFill]
		public MMONLancamentoFinanceiro2ASerPago LancamentoAMenor {get { return this._lancamentoAMenor; } set { this._lancamentoAMenor = value; } }
		[NoAutoDataLayerFill]
		public String nrFormaPagamentoText { get { return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), this._nrFormaPagamento.ToString()); } }  
	}

	/// <summary>
	/// History row with area, account and category names. The two account joins and the two
	/// category joins use alias types, _MMONContaFinanceira and _MMONCategoriaLancamento2, so the
	/// same tables can be joined twice, for origin versus destination and for child versus parent
	/// category.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONLancamentoFinanceiro), "cdArea", (JoinType)1, typeof(MArea), "cdArea")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", (JoinType)1, typeof(MMONContaFinanceira), "cdContaFinanceira")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", (JoinType)1, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", (JoinType)1, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
	[Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", (JoinType)1, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", (JoinType)1, typeof(MMONLancamentoFinanceiro2ASerPago), "cdLancamentoFinanceiro")]
	public class MMONLancamentoRealizadoHistorico : MMONLancamentoFinanceiroSimples, IMONLancamentoAgrupamento, IMessage, ICloneable
	{
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;

		private Int32 _cdAgrupamento = Int32.MinValue;

		private String _nrNumeroLancamento;

		private String _dsNomeContaFinanceiraOrigem;

		private String _dsNomeContaFinanceiraDestino;

		/// <summary>
		/// Grouped history rows, assigned by callers.
		/// </summary>
		private MMONLancamentoRealizadoHistorico[] _Agrupamento;

		private String _dsAreaLancamento;

		private String _dsCategoriaLancamento;

		private String _dsCategoriaLancamentoPai;

		private DateTime _dtVencimento = DateTime.MinValue;

		private Decimal _vlValorMultaJurosDesconto = Decimal.MinValue;

		private Decimal _vlValorImpostos = Decimal.MinValue;
		private string _dsTodasCategorias;
		private int _cdContaFinanceira;
		[NoAutoDataLayerFill]
		public string dsCategoriaText {
			get
			{
				// When a parent category name is present, only the child name is shown; the length
				// check dereferences dsCategoriaLancamento, so it must be non-null whenever the
				// parent is set. Otherwise the text falls back to dsTodasCategorias, which may be
				// null.
				if (this.dsCategoriaLancamentoPai != null && this.dsCategoriaLancamento.Length > 0)
					return this.dsCategoriaLancamento;

				return this.dsTodasCategorias;
			}
		}

		//Caixa
		private Int32 _cdLiberacao = Int32.MinValue;
		public Int32 cdLiberacao { get { return this._cdLiberacao; } set { this._cdLiberacao = value; } }
		
		public DateTime dtInclusaoRegistro { get { return this._dtInclusaoRegistro; } set { this._dtInclusaoRegistro = value; } }

		public Int32 cdAgrupamento { get { return this._cdAgrupamento; } set { this._cdAgrupamento = value; } }

		public String nrNumeroLancamento { get { return this._nrNumeroLancamento; } set { this._nrNumeroLancamento = value; } }

		[DataReference(typeof(MMONContaFinanceira), "cdContaFinanceira")]
		public Int32 cdContaFinanceira { get { return this._cdContaFinanceira; } set { this._cdContaFinanceira = value; } }

		[DataReference(typeof(MMONContaFinanceira), "dsNome")]
		public String dsNomeContaFinanceiraOrigem { get { return this._dsNomeContaFinanceiraOrigem; } set { this._dsNomeContaFinanceiraOrigem = value; } }

		[DataReference(typeof(_MMONContaFinanceira), "dsNome")]
		public String dsNomeContaFinanceiraDestino { get { return this._dsNomeContaFinanceiraDestino; } set { this._dsNomeContaFinanceiraDestino = value; } }

		/// <summary>
		/// Uses the origin name unless it is null or only whitespace: an origin of "  " with
		/// destination "Banco" gives "Banco". The destination may itself be null.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsNomeContaFinanceira { get { return (this.dsNomeContaFinanceiraOrigem != null && !this.dsNomeContaFinanceiraOrigem.Trim().Equals("")) ? this.dsNomeContaFinanceiraOrigem : this.dsNomeContaFinanceiraDestino; } }

		[NoAutoDataLayerFill]
		public Decimal vlValorLancamentoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLancamentoEmReais : -1 * vlValorLancamentoEmReais; } }

		[NoAutoDataLayerFill]
		public Decimal vlValorLiquidoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLiquidoEmReais : -1 * vlValorLiquidoEmReais; } }

		/// <summary>
		/// Multa, juros and desconto are added before signing: a receivable net of 100 with 5 gives
		/// 105, a payable gives -105. vlValorMultaJurosDesconto reads 0 when unset, so the sentinel
		/// never enters the sum.
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlValorLiquidoMJDComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorLiquidoEmReais+vlValorMultaJurosDesconto : -1 * (vlValorLiquidoEmReais + vlValorMultaJurosDesconto); } }
		[NoAutoDataLayerFill]
		public MMONLancamentoRealizadoHistorico[] Agrupamento { get { return _Agrupamento; } set { _Agrupamento = value; } }

		[DataReference(typeof(MArea), "dsNome")]
		public String dsAreaLancamento { get { return this._dsAreaLancamento; } set { this._dsAreaLancamento = value; } }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public String dsCategoriaLancamento { get { return this._dsCategoriaLancamento; } set { this._dsCategoriaLancamento = value; } }

		[DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
		public String dsCategoriaLancamentoPai { get { return this._dsCategoriaLancamentoPai; } set { this._dsCategoriaLancamentoPai = value; } }

		[NoAutoDataLayerFill]
		public String dsNomeCategoriaAjustado {
			get
			{
                // The destination is tested first, so a transfer carrying both names reads
                // "Transferência para:". A transfer with neither name falls through to the
                // category branches.
                if (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia && dsNomeContaFinanceiraDestino != null) {
                    return "Transferência para: " + dsNomeContaFinanceiraDestino;
                } else if (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia && dsNomeContaFinanceiraOrigem != null) {
                    return "Transferência de: " + dsNomeContaFinanceiraOrigem;
                } else if (dsCategoriaLancamento != null && dsCategoriaLancamentoPai != null) {
					// Parent before child, joined by " : ", such as "Despesas : Custas".
					return dsCategoriaLancamentoPai + " : " + dsCategoriaLancamento;
				} else if ( dsCategoriaLancamento != null )  {
					return dsCategoriaLancamento;
				} else {
					return "";
				}
			}
		}

		/// <summary>
		/// Until a due date is set, it reads as dtLancamento. Assigning DateTime.MinValue restores
		/// that fallback.
		/// </summary>
		public DateTime dtVencimento { get {
				if (this._dtVencimento == DateTime.MinValue)
					return this.dtLancamento;
				return this._dtVencimento;
			} set { this._dtVencimento = value; }
		}

		[NoAutoDataLayerFill]
		public Decimal vlValorMultaJurosDesconto { 
			get
			{
				// The sentinel reads as 0 so that sums and signed values stay finite.
				if (_vlValorMultaJurosDesconto != Decimal.MinValue)
					return this._vlValorMultaJurosDesconto;
				return 0;
			}
			set 
			{ 
				this._vlValorMultaJurosDesconto = value; 
			} 
		}
		[NoAutoDataLayerFill]
		public decimal vlValorMultaJurosDescontoComSinal { get { return (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) ? vlValorMultaJurosDesconto : -1 * vlValorMultaJurosDesconto; } }

		[NoAutoDataLayerFill]
		public Decimal vlValorImpostos {
			get
			{
				// Same rule: an unset tax value reads as 0.
				if (_vlValorImpostos != Decimal.MinValue)
					return this._vlValorImpostos;
				return 0;
			}
			set 
			{
				this._vlValorImpostos = value; 
			} 
		}

		[NoAutoDataLayerFill]
		public string dsTodasCategorias { get { return _dsTodasCategorias; } set { _dsTodasCategorias = value;} }

		public Object Clone()
		{
			return this.MemberwiseClone();
		}
	}


	/// <summary>
	/// Entry as listed for an account. vlNovoSaldo is not filled by the data layer and must be
	/// assigned by the caller, usually as a running balance.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONLancamentoFinanceiro), "cdArea", (JoinType)1, typeof(MArea), "cdArea")]
	public class MMONLancamentoFinanceiroParaConta : MMONLancamentoFinanceiroSimples
	{
		private Decimal _vlNovoSaldo = Decimal.MinValue;
		private Int32 _cdAgrupamento = Int32.MinValue;
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;
		private string _dsArea;

		[NoAutoDataLayerFill]
		public Decimal vlNovoSaldo { get { return this._vlNovoSaldo; } set { this._vlNovoSaldo = value; } }

		public Int32 cdAgrupamento { get { return this._cdAgrupamento; } set { this._cdAgrupamento = value; } }

		public DateTime dtInclusaoRegistro { get { return this._dtInclusaoRegistro; } set { this._dtInclusaoRegistro = value; } }

		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea { get { return _dsArea; } set { _dsArea = value;} }
	}
	
	/// <summary>
	/// Employee-side entry with joins for the client (alias _MCliente2), process, approver (alias
	/// _MFuncionarioBase1), both category levels and any devolution record of the same entry.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONLancamentoFinanceiro), "cdCliente", (JoinType)1, typeof(_MCliente2), "cdCliente")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdProcesso", (JoinType)1, typeof(MProcesso), "cdProcesso")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdAprovador", (JoinType)1, typeof(_MFuncionarioBase1), "cdFuncionario")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", (JoinType)1, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
	[Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", (JoinType)1, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", (JoinType)1, typeof(MMONLancamentoFinanceiroDevolucao), "cdLancamentoFinanceiro")]
	public class MMONLancamentoFinanceiroParaFuncionario : MMONLancamentoFinanceiroParaConta, IMONLancamentoAgrupamentoArea, IMONLancamentoAgrupamento, IMessage, ICloneable
	{
		private Int32 _cdFontePagRecFuncionario = Int32.MinValue;

		private MMONLancamentoFinanceiroParaFuncionario[] _Grupo;

		private string _nrInternoProcesso;

		private string _dsNomeCliente;

		private string _dsNomeAprovador;

		private string _dsNomeAprovadores;

		private string _dsCategoriaLancamento;

		private string _dsCategoriaLancamentoPai;

		private Decimal _vlValorDevolucao = Decimal.MinValue; 

		public Int32 cdFontePagRecFuncionario { get { return this._cdFontePagRecFuncionario; } set { this._cdFontePagRecFuncionario = value; } }

		[DataReference(typeof(_MCliente2), "dsNome")]
		public string dsNomeCliente { get { return this._dsNomeCliente; } set { this._dsNomeCliente = value; } }

		[DataReference(typeof(MProcesso), "nrInterno")]
		public string nrInternoProcesso { get { return this._nrInternoProcesso; } set { this._nrInternoProcesso = value; } }

		/// <summary>
		/// Reads dsNomeAprovadores whenever it is non-null and only otherwise the joined single
		/// name; the setter writes only the single name, so a value just set can be hidden by
		/// dsNomeAprovadores.
		/// </summary>
		[DataReference(typeof(_MFuncionarioBase1), "dsNome")]
		public string dsNomeAprovador { get { return dsNomeAprovadores != null ? dsNomeAprovadores : this._dsNomeAprovador; } set { this._dsNomeAprovador = value; } }

		[NoAutoDataLayerFill]
		public string dsNomeAprovadores { get { return this._dsNomeAprovadores; } set { this._dsNomeAprovadores = value; } }

		[DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento { get { return this._dsCategoriaLancamento; } set { this._dsCategoriaLancamento = value; } }

		[DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai { get { return this._dsCategoriaLancamentoPai; } set { this._dsCategoriaLancamentoPai = value; } }

		[NoAutoDataLayerFill]
		public String dsNomeCategoriaAjustado
		{
			get
			{
				// Category names take precedence; the "Devolução de adiantamento" label appears
				// only for a return of advance with no category name.
				if (dsCategoriaLancamento != null && dsCategoriaLancamentoPai != null)
				{
					return dsCategoriaLancamentoPai + " : " + dsCategoriaLancamento;
				}
				else if (dsCategoriaLancamento != null)
				{
					return dsCategoriaLancamento;
				}
                else if (nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
                {
					return "Devolução de adiantamento";
				}
				else
				{
					return "";
				}
			}
		}

		[NoAutoDataLayerFill]
		public MMONLancamentoFinanceiroParaFuncionario[] Grupo { get { return _Grupo; } set { _Grupo = value; } }

		/// <summary>
		/// Always reads Int32.MinValue and ignores assignments, so every employee entry reports the
		/// same unset area.
		/// </summary>
		[NoAutoDataLayerFill]
		public Int32 cdArea { get { return Int32.MinValue; } set { } }

		/// <summary>
		/// Uses the employee's perspective, unlike the other classes: despesa, devolução and
		/// receivables are negative, and an advance with a devolution nets it out. An advance of
		/// 500 with 200 returned gives 300, without a return 500, and a despesa of 80 gives -80.
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlValorLancamentoComSinal { get { return ((nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa) || (nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento) || (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber)) ? -1 * vlValorLancamentoEmReais : ((nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento) && hasDevolucao)? vlValorLancamentoEmReais - vlValorDevolucao : vlValorLancamentoEmReais; } }

		/// <summary>
		/// Undoes this entry from the new balance: vlNovoSaldo 1000 with a signed value of -80
		/// gives 1080. vlNovoSaldo must have been assigned first, because subtracting a positive
		/// value from the Decimal.MinValue sentinel overflows and throws.
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlSaldoAnterior { get { return (vlNovoSaldo - vlValorLancamentoComSinal); } }

		[DataReference(typeof(MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
		public Decimal vlValorDevolucao { get { return this._vlValorDevolucao; } set { this._vlValorDevolucao = value; } }
		/// <summary>
		/// True only when the join supplied a devolution value, which is what lets
		/// vlValorLancamentoComSinal subtract it.
		/// </summary>
		[NoAutoDataLayerFill]
		public bool hasDevolucao { get { return _vlValorDevolucao != Decimal.MinValue; } }

		/// <summary>
		/// Shallow copy; the clone shares the Grupo array with the original.
		/// </summary>
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
	}

	
}
