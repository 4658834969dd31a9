/*
 * Holds the editing data for an entry that can carry a group of sibling entries in Grupo.
 * Assigning Grupo derives each member's percentage from the header's vlValorLancamento, so the
 * header value must be set first. AtualizaAgrupamento then pushes the header's shared fields down
 * to every member. The overridden properties have fixed getters and empty setters, so they always
 * report ContasAReceber, Aprovado, and true for inLancamentoPrevisto, inPago and
 * inCobrarDoCliente, whatever is assigned.
 */
using System;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
	public class MMONLancamentoEdicaoAdiantamentoHonorarios : MMONLancamentoEdicaoComVinculo
	{
		private int _cdContaFinanceiraDestino = Int32.MinValue;
		private string _dsNomeContaFinanceiraDestino;
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		private TipoDeAdiantamento _nrTipoDeAdiantamento = TipoDeAdiantamento.None;
		private MMONLancamentoEdicaoAdiantamentoHonorarios[] _Grupo;
		private string _nrNossoNumeroBoleto;
		private bool _inBoletoEmitido;
		private int _cdParametrizacaoBoleto = Int32.MinValue;
		private int _nrNumeroParcela = Int32.MinValue;

		/// <summary>
		/// Copies the header's category, destination account, date, payment form, client, advance
		/// type, currency and version onto each member, leaving each member's own value untouched.
		/// Does nothing when no group is set, so call it after editing the header and after Grupo
		/// is assigned.
		/// </summary>
		public void AtualizaAgrupamento()
		{
			if (_Grupo == null)
			{
				return;
			}
			foreach (MMONLancamentoEdicaoAdiantamentoHonorarios lancamento in this._Grupo)
			{
				lancamento.cdCategoriaLancamento = this.cdCategoriaLancamento;
				lancamento.cdContaFinanceiraDestino = this.cdContaFinanceiraDestino;
				lancamento.dtLancamento = this.dtLancamento;
				lancamento.nrFormaPagamento = this.nrFormaPagamento;
				lancamento.cdCliente = this.cdCliente;
				lancamento.nrTipoDeAdiantamento = this.nrTipoDeAdiantamento;
				lancamento.nrMoeda = this.nrMoeda;
				lancamento.nrVersao = this.nrVersao;

				// When the header is not paid by Boleto, member boleto data is reset to null,
				// false and Int32.MinValue; members keep their boleto data when the header is
				// Boleto.
				if (nrFormaPagamento != TORMETO.LawOffice.Messages.FormaDePagamentoLancamentoFinanceiro.Boleto)
				{
					lancamento.nrNossoNumeroBoleto = null;
					lancamento.inBoletoEmitido = false;
					lancamento.nrNumeroParcela = Int32.MinValue;
					lancamento.cdParametrizacaoBoleto = Int32.MinValue;
				}
			}
		}

		public int cdContaFinanceiraDestino
		{
			get{return _cdContaFinanceiraDestino;}
			set{_cdContaFinanceiraDestino = value;}
		}

		[DataReference(typeof(MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraDestino
		{
			get { return _dsNomeContaFinanceiraDestino; }
			set { _dsNomeContaFinanceiraDestino = value; }
		}

		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		{
			get{return _nrFormaPagamento;}
			set{_nrFormaPagamento = value;}
		}

		public TipoDeAdiantamento nrTipoDeAdiantamento
		{
			get{return _nrTipoDeAdiantamento;}
			set{_nrTipoDeAdiantamento = value;}
		}

		[NoAutoDataLayerFill]
		public MMONLancamentoEdicaoAdiantamentoHonorarios[] Grupo
		{
			get{return this._Grupo;}
			set
			{
				this._Grupo = value;
				// Percentages are computed only here, at assignment, from the header value at that
				// moment: a header of 1000 and a member of 250 give 25. A header of 0 skips the
				// loop and leaves member percentages as they were.
				if ((this._Grupo != null) && (this.vlValorLancamento != 0))
				{
					foreach (MMONLancamentoEdicaoAdiantamentoHonorarios lancamento in this._Grupo)
					{
						lancamento.nrPorcentagem = (lancamento.vlValorLancamento / this.vlValorLancamento) * 100;
					}
				}
			}
		}

		public string nrNossoNumeroBoleto
		{
			get { return _nrNossoNumeroBoleto; }
			set { _nrNossoNumeroBoleto = value; }
		}

		public bool inBoletoEmitido
		{
			get { return _inBoletoEmitido; }
			set { _inBoletoEmitido = value; }
		}

		public int cdParametrizacaoBoleto
		{
			get { return _cdParametrizacaoBoleto; }
			set { _cdParametrizacaoBoleto = value; }
		}

		public int nrNumeroParcela
		{
			get { return _nrNumeroParcela; }
			set { _nrNumeroParcela = value; }
		}

		public override ModalidadeDeLancamentoFinanceiro nrModalidade
		{
			get { return ModalidadeDeLancamentoFinanceiro.ContasAReceber; }
			set {  }
		}

		public override AprovacaoLancamentoFinanceiro nrAprovacao
		{
			get { return AprovacaoLancamentoFinanceiro.Aprovado; }
			set {  }
		}

		public override bool inLancamentoPrevisto
		{
			get { return true; }
			set {  }
		}

		public override bool inPago
		{
			get { return true; }
			set {  }
		}

		/// <summary>
		/// Mirrors cdCliente, and assignments are discarded, so this code can only change through
		/// cdCliente.
		/// </summary>
		public int cdFontePagRecCliente
		{
			get{return cdCliente;}
			set{}
		}

		public override bool inCobrarDoCliente
		{
			get { return true; }
			set {  }
		}
	}
}
