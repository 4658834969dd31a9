/*
 * Forms the base row for the transactions-by-category report, built on
 * MMONLancamentoRecorrenteSimples. The XmlInclude attributes let the two listed subclasses
 * serialize through this type. The join attributes pull in the origin and destination account
 * names (the destination through the _MMONContaFinanceira alias), the author, the office, the area
 * and the return amount. The category fields are virtual and not filled by the data layer, so
 * subclasses or callers provide them. The computed properties choose account names, a beneficiary,
 * a category label and a signed amount, each according to nrModalidade, the paid flag and
 * nrVersao.
 */
using System;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.ADM;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[XmlInclude(typeof (MRptTransacoesPorCategoria))]
	[XmlInclude(typeof(MRptTransacoesPorCategoriaEAlocacao))]
	[JoinAttribute(typeof (MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.Left,
		typeof (MMONContaFinanceira), "cdContaFinanceira")]
	[JoinAttribute(typeof (MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.Left,
		typeof (_MMONContaFinanceira), "cdContaFinanceira")]
	[JoinAttribute(typeof (MMONLancamentoFinanceiro), "cdUsuarioAutor", JoinType.Left,
		typeof (_MFuncionarioBase), "cdFuncionario")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdEscritorio", JoinType.Left,
		typeof(MEscritorio), "cdEscritorio")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdArea", JoinType.Left,
		typeof(MArea), "cdArea")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.Left,
		typeof(MMONLancamentoFinanceiroDevolucao), "cdLancamentoFinanceiro")]
	public class MRptTransacoesPorCategoriaBase : MMONLancamentoRecorrenteSimples
	{
		#region Init Variables

		/// <summary>
		/// nrVersao starts at 1, so the signed amount uses gross values until loaded data raises
		/// it. These assignments go through virtual properties, so a subclass override receives
		/// them before that subclass's own constructor body runs.
		/// </summary>
		public MRptTransacoesPorCategoriaBase()
		{
			nrVersao = 1;
			nrTipoCategoriaLancamento = TipoCategoriaLancamento.None;
			cdCategoriaLancamento = int.MinValue;
			dsCategoriaLancamentoPai = null;
			dsCategoriaLancamento = null;
		}

		#region dsNomeAutor
		private string _dsNomeAutor;
		[DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
		public string dsNomeAutor
		{
			get { return this._dsNomeAutor; }
			set { this._dsNomeAutor = value; }
		}
		#endregion

		#region dsNomeContaFinanceiraOrigem
		private string _dsNomeContaFinanceiraOrigem;
		[DataReference(typeof (MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraOrigem
		{
            get { return this._dsNomeContaFinanceiraOrigem; }
            set { this._dsNomeContaFinanceiraOrigem = value; }
        }
		#endregion
		
		#region dsNomeContaFinanceiraDestino
		private string _dsNomeContaFinanceiraDestino;
		[DataReference(typeof (_MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraDestino
		{
			get { return this._dsNomeContaFinanceiraDestino; }
			set { this._dsNomeContaFinanceiraDestino = value; }
		}
		#endregion

		#region dsArea
		private string _dsArea;
		[DataReferenceAttribute(typeof(MArea), "dsNome")]
		public string dsArea
		{
			// Returns a fixed placeholder text when no area was joined, so this getter never
			// returns null.
			get { return this._dsArea ?? "Sem Área Atribuída"; }
			set { this._dsArea = value ; }
		}
		#endregion

		#region dsNomeEscritorio
		private string _dsNomeEscritorio;
		[DataReferenceAttribute(typeof(MEscritorio), "dsNomeRazao")]
		public string dsNomeEscritorio
		{
			get { return this._dsNomeEscritorio; }
			set { this._dsNomeEscritorio = value; }
		}
		#endregion

		#region public decimal vlValorDevolucao
		/// <summary>
		/// Decimal.MinValue means no return was loaded. The advance branch of
		/// vlValorLancamentoComSinal treats it as zero.
		/// </summary>
		private decimal _vlValorDevolucao = Decimal.MinValue;

		[DataReference(typeof (MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
		public decimal vlValorDevolucao
		{
			get { return this._vlValorDevolucao; }
			set { this._vlValorDevolucao = value; }
		}
		#endregion
		#endregion

		#region dsCategoriaLancamento
		[NoAutoDataLayerFill]
		public virtual string dsCategoriaLancamento { get; set; }
		#endregion

		#region dsCategoriaLancamentoPai
		[NoAutoDataLayerFill]
		public virtual string dsCategoriaLancamentoPai { get; set; }
		#endregion

		#region nrTipoCategoriaLancamento
		[NoAutoDataLayerFill]
		public virtual TipoCategoriaLancamento nrTipoCategoriaLancamento { get; set; }
		#endregion

		#region cdCategoriaLancamento
		[NoAutoDataLayerFill]
		public virtual int cdCategoriaLancamento { get; set; }
		#endregion
		
		#region nrTipoDeCategoriaPadrao
		[NoAutoDataLayerFill]
		public virtual TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao { get; set; }
		#endregion

		#region public string dsNomeContaFinanceira
		[NoAutoDataLayerFill]
		public string dsNomeContaFinanceira
		{
			get
			{
				// For transfers, the sign of vlValorLancamento picks the side: a positive amount
				// shows the destination account, and zero or negative shows the origin account.
				// Other modalities prefer the origin name and fall back to the destination name.
				if (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
				{
					if (vlValorLancamento > decimal.Zero)
						return dsNomeContaFinanceiraDestino;
					return dsNomeContaFinanceiraOrigem;
				}
				if (dsNomeContaFinanceiraOrigem != null)
					return dsNomeContaFinanceiraOrigem;
				return dsNomeContaFinanceiraDestino;
			}
		}
		#endregion

		#region public string nrTipoCategoriaLancamentoText
		[NoAutoDataLayerFill]
		public string nrTipoCategoriaLancamentoText
		{
			get
			{
				if (nrTipoCategoriaLancamento == TipoCategoriaLancamento.None)
					return "[Sem tipo categoria]";
				return BindListObject.Translate(typeof(TipoCategoriaLancamento), nrTipoCategoriaLancamento.ToString());
			}
		}
		#endregion

		#region public string dsNomeContaFinanceiraDespesa
		[NoAutoDataLayerFill]
		public string dsNomeContaFinanceiraDespesa
		{
			get
			{
				// Advance returns show the employee source name, or "[sem nome]" when it is null.
				// Expenses show the employee name only when another or client source is also
				// present. Every other case falls back to the account name.
				if (nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
					return dsNomeFontePagRecFuncionario ?? "[sem nome]";
				if (nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa
					&& dsNomeFontePagRecFuncionario != null
					&& (dsNomeFontePagRecOutros != null || dsNomeFontePagRecCliente != null))
					return dsNomeFontePagRecFuncionario;
				return dsNomeContaFinanceira;
			}
		}
		#endregion

		#region public string dsBeneficiario
		[NoAutoDataLayerFill]
		public string dsBeneficiario
		{
			get
			{
				// Receivables show the source only for billed fees of the income type, and
				// otherwise show the office name. Transfers show "" and advance returns show the
				// destination account. All remaining modalities show the source.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber)
				{
					if (this.nrTipoDeCategoriaPadrao == TipoDeCategoriaPadrao.HonorariosFaturados
						&& this.nrTipoCategoriaLancamento == TipoCategoriaLancamento.Receitas)
						return this.dsNomeFontePagRec;
					return this.dsNomeEscritorio;
				}
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
				{
					return "";
				}
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
					return this.dsNomeContaFinanceiraDestino;

				return this.dsNomeFontePagRec;
			}
		}
		#endregion

		#region public decimal vlValorLancamentoComSinal
		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoComSinal
		{
			get
			{
				// In every branch, paid rows at version 2 or higher use the net amount in reais
				// and all other rows use the gross amount. Receivables, transfers and advance
				// returns are always positive.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber
					|| this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia
					|| this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
				{
					if (!this.inPago || this.nrVersao < 2)
						return this.vlValorLancamentoEmReais;
					return this.vlValorLiquidoEmReais;
				}
				// A balance adjustment with a destination name is positive, and one with only an
				// origin name is negative. When both names are empty, it falls through to the
				// final else and is also negated.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo)
				{
					if (!String.IsNullOrEmpty(this.dsNomeContaFinanceiraDestino))
					{
						if (!this.inPago || this.nrVersao < 2)
							return this.vlValorLancamentoEmReais;
						return this.vlValorLiquidoEmReais;
					}
					if (!String.IsNullOrEmpty(this.dsNomeContaFinanceiraOrigem))
						return Decimal.MinusOne * (this.inPago && this.nrVersao >= 2
							? this.vlValorLiquidoEmReais
							: this.vlValorLancamentoEmReais);
				}
				// An expense with no origin account name is counted as positive, while one with an
				// origin account goes to the next branch and is negated.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa
					&& String.IsNullOrEmpty(this.dsNomeContaFinanceiraOrigem))
				{
					if (!this.inPago || this.nrVersao < 2)
						return this.vlValorLancamentoEmReais;
					return this.vlValorLiquidoEmReais;
				}
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa)
				{
					return Decimal.MinusOne * (this.inPago && this.nrVersao >= 2
						? this.vlValorLiquidoEmReais
						: this.vlValorLancamentoEmReais);
				}
				// Advances subtract any return before negating. For example, an unpaid version-1
				// advance of 1000 with a return of 300 gives -700, and with no return loaded it
				// gives -1000.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento)
				{
					return Decimal.MinusOne
						* ((this.inPago && this.nrVersao >= 2
								? this.vlValorLiquidoEmReais
								: this.vlValorLancamentoEmReais)
							- (this.vlValorDevolucao == decimal.MinValue ? decimal.Zero : this.vlValorDevolucao));
				}
				else
					return Decimal.MinusOne*(this.inPago && this.nrVersao >= 2
						? this.vlValorLiquidoEmReais
						: this.vlValorLancamentoEmReais);
			}
		}
		#endregion

		#region public string dsNomeCategoriaCompleto
		[NoAutoDataLayerFill]
		public string dsNomeCategoriaCompleto
		{
			get
			{
				// Reimbursement payments show the modality text and transfers show the account
				// name. Everything else joins the names as "parent: child", with a single-sided
				// colon, unlike the " : " used by the other category labels.
				if(nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso)
				{
					return nrModalidadeText;
				}
				if (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
				{
					return dsNomeContaFinanceira;
				}
				// A null parent starts as "", so the separator is only added when a parent exists.
				// For example, parent "A" and child "B" give "A: B", a child alone gives "B", a
				// parent alone gives "A", and neither gives "".
				string str = this.dsCategoriaLancamentoPai ?? "";
				if (dsCategoriaLancamento != null)
					str += (str.Length > 0 ? ": " : "") + dsCategoriaLancamento;
				return str;
			}
		}
		#endregion
	}
}
