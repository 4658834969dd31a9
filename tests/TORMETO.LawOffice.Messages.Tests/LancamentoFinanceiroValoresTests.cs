/*
 * Checks the derived amount and display properties of the financial message types. The signed
 * value depends on the modality, on which side (origin, destination, debit or credit) matches the
 * reference account, on paid status together with nrVersao, on adjustments and refunds, and on
 * conversion by the exchange rate. The same types also build their labels, the formatted zero
 * amounts shown when a value is unset, and the CPF/CNPJ text.
 */
using System;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class LancamentoFinanceiroValoresTests
	{
		[Fact]
		public void OutflowFromTheAccountShownIsNegative()
		{
			MMONLancamentoFinanceiroFluxoDeCaixa saida = new MMONLancamentoFinanceiroFluxoDeCaixa { cdContaFinanceira = 1, cdContaFinanceiraOrigem = 1, vlValorLancamento = 100, nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar };

			// The origin account equals the account shown, so the 100 counts as -100.
			Assert.Equal(-100, saida.vlValorLancamentoComSinal);
		}

		/// <summary>
		/// Origin equal to the account gives -100 and destination equal to it gives +100. Paid with
		/// nrVersao 2 uses the net 90, giving -90. When neither side is account 1, the value stays
		/// +100.
		/// </summary>
		[Theory]
		[InlineData(1, 2, false, 1, -100)]
		[InlineData(2, 1, false, 1, 100)]
		[InlineData(1, 2, true, 2, -90)]
		[InlineData(3, 2, true, 1, 100)]
		public void CashFlowSignFollowsTheAccountAndPaidNet(int origem, int destino, bool pago, int versao, decimal esperado)
		{
			MMONLancamentoFinanceiroFluxoDeCaixa lancamento = new MMONLancamentoFinanceiroFluxoDeCaixa { cdContaFinanceira = 1, cdContaFinanceiraOrigem = origem, cdContaFinanceiraDestino = destino, vlValorLancamento = 100, inPago = pago, nrVersao = versao };
			if (versao == 2)
			{
				lancamento.vlValorLiquido = 90;
			}

			Assert.Equal(esperado, lancamento.vlValorLancamentoComSinal);
		}

		/// <summary>
		/// ContasAReceber and Adiantamento are positive and ContasAPagar is negative. A
		/// Transferencia with only a destination is positive and becomes negative once an origin is
		/// set. The net value follows the same sign.
		/// </summary>
		[Theory]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAReceber, int.MinValue, int.MinValue, 200)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Adiantamento, int.MinValue, int.MinValue, 200)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.ContasAPagar, int.MinValue, int.MinValue, -200)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Transferencia, int.MinValue, 4, 200)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Transferencia, 3, 4, -200)]
		public void FinancialEntrySignFollowsItsModality(ModalidadeDeLancamentoFinanceiro modalidade, int origem, int destino, decimal esperado)
		{
			MMONLancamentoFinanceiro lancamento = new MMONLancamentoFinanceiro { nrModalidade = modalidade, cdContaFinanceiraOrigem = origem, cdContaFinanceiraDestino = destino, vlValorLancamento = 200, vlValorLiquido = 200 };

			Assert.Equal(esperado, lancamento.vlValorLancamentoComSinal);
			Assert.Equal(esperado, lancamento.vlValorLiquidoComSinal);
		}

		[Fact]
		public void PayablesAndSourceRowsAreSignedInReais()
		{
			MMONLancamentoContaPagarReceber pagar = new MMONLancamentoContaPagarReceber { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar, vlValorLancamento = 150, nrMoeda = Moeda.DolarAmericano, vlTaxaCambio = 2 };
			MMONLancamentoPorFontePagRec fonte = new MMONLancamentoPorFontePagRec { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar, vlValorLancamento = 100 };
			MMONLancamentoPorFontePagRec fontePaga = new MMONLancamentoPorFontePagRec { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAReceber, vlValorLancamento = 100, vlValorLiquido = 80, inPago = true, nrVersao = 2 };

			// 150 dollars at rate 2 is 300, negated for ContasAPagar. The net gives -300 too,
			// although vlValorLiquido was never set.
			Assert.Equal(-300, pagar.vlValorLancamentoComSinal);
			Assert.Equal(-300, pagar.vlValorLiquidoComSinal);
			Assert.Equal(-100, fonte.vlValorLancamentoComSinal);
			// The paid receivable with nrVersao 2 is signed on its net 80, not on the 100.
			Assert.Equal(80, fontePaga.vlValorLancamentoComSinal);
		}

		/// <summary>
		/// For a Despesa the net includes the adjustment, 90 + 5 = 95, and is negative when the
		/// origin is the account. For an Adiantamento both values are 100 minus the 30 refund,
		/// which is 70.
		/// </summary>
		[Theory]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Despesa, 1, 1, -95, -100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Despesa, 2, 1, 95, 100)]
		[InlineData(ModalidadeDeLancamentoFinanceiro.Adiantamento, 1, 1, -70, -70)]
		public void DebitCreditSignsNetWithAdjustmentAndAdvancesWithRefund(ModalidadeDeLancamentoFinanceiro modalidade, int origem, int conta, decimal liquido, decimal lancamento)
		{
			MMONLancamentoFinanceiroParaDebitoCredito item = new MMONLancamentoFinanceiroParaDebitoCredito { nrModalidade = modalidade, cdContaFinanceira = conta, cdContaFinanceiraOrigem = origem, vlValorLancamento = 100, vlValorLiquido = 90, nrVersao = 2, vlValorAjusteNovaVersao = 5, vlValorDevolucao = 30 };

			Assert.Equal(liquido, item.vlValorLiquidoComSinal);
			Assert.Equal(lancamento, item.vlValorLancamentoComSinal);
		}

		[Fact]
		public void AllocationIsSignedOnItsShareAndConverted()
		{
			MMONLancamentoFinanceiroAlocacaoParaContaFinanceira adiantamento = new MMONLancamentoFinanceiroAlocacaoParaContaFinanceira { nrModalidade = ModalidadeDeLancamentoFinanceiro.Adiantamento, cdContaFinanceira = 1, cdContaFinanceiraOrigem = 1, vlTaxaCambio = 5, vlValorDevolucao = 20 };
			adiantamento.vlValorLancamento = 100;
			MMONLancamentoFinanceiroAlocacaoParaContaFinanceira despesa = new MMONLancamentoFinanceiroAlocacaoParaContaFinanceira { nrModalidade = ModalidadeDeLancamentoFinanceiro.Despesa, cdContaFinanceira = 1, cdContaFinanceiraOrigem = 2, vlTaxaCambio = 2 };
			despesa.vlValorLancamento = 40;

			// Adiantamento: 100 × 5 − 20 = 480, negated, while the gross -100 is not converted.
			// Despesa into account 1: 40 × 2 = 80, positive.
			Assert.Equal(-480, adiantamento.vlValorLiquidoComSinal);
			Assert.Equal(-100, adiantamento.vlValorLancamentoComSinal);
			Assert.Equal(80, despesa.vlValorLiquidoComSinal);
			Assert.Equal(40, despesa.vlValorLancamentoComSinal);
		}

		[Fact]
		public void PaidExpenseWithoutRecordedPaymentIsSignedOnItsAllocation()
		{
			MMONDespesaPorLancamento despesa = new MMONDespesaPorLancamento { nrVersao = 3, inPago = true, cdContaFinanceiraOrigem = 1, vlFinAlocacao = 100 };

			// Paid under nrVersao 3 with no payment amounts, the sign is applied to vlFinAlocacao.
			Assert.Equal(-100, despesa.vlValorLancamentoComSinal);
		}

		[Fact]
		public void AllocationAmountInReaisIsItsShare()
		{
			MMONLancamentoFinanceiroAlocacaoParaContaFinanceira alocacao = new MMONLancamentoFinanceiroAlocacaoParaContaFinanceira { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar };
			alocacao.vlValorLancamento = 40;

			Assert.Equal(40, alocacao.vlValorLancamentoEmReais);
		}

		[Fact]
		public void LedgerViewsSignByTheirOwnSide()
		{
			MMONLancamentoContaFinanceiraContabil conta = new MMONLancamentoContaFinanceiraContabil { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, cdContaFinanceiraOrigem = 3, cdContaFinanceiraReferencia = 3, vlValorLancamento = 50 };
			MMONLancamentoContaContabil contabil = new MMONLancamentoContaContabil { cdContaCredito = 7, cdContaDebito = 8, cdContaReferencia = 8, vlValorLancamento = 60 };
			MMONLancamentoClienteContabil cliente = new MMONLancamentoClienteContabil { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAReceber, nrContaCredito = TipoContaCategoriaLancamento.Cliente, vlValorLancamento = 10 };
			MMONLancamentoFuncionarioContabil funcionario = new MMONLancamentoFuncionarioContabil { nrModalidade = ModalidadeDeLancamentoFinanceiro.Despesa, nrContaDebito = TipoContaCategoriaLancamento.FinanceiraFuncionario, vlValorLancamento = 15 };

			// The transfer's origin is the reference account, so -50. The debit account is the
			// reference, so -60. A ContasAReceber on the client credit side gives +10, and a
			// Despesa on the employee debit side gives -15.
			Assert.Equal(-50, conta.vlValorLancamentoComSinal);
			Assert.Equal(-60, contabil.vlValorLancamentoComSinal);
			Assert.Equal(10, cliente.vlValorLancamentoComSinal);
			Assert.Equal(-15, funcionario.vlValorLancamentoComSinal);
		}

		/// <summary>
		/// Dollar at 5.2 without a closing gives 520 in reais. An unset rate leaves 100. A client
		/// closing (cdFechamentoCliente 1) keeps 100 in reais. Real has no foreign amount, so 0.
		/// </summary>
		[Theory]
		[InlineData(Moeda.DolarAmericano, 5.2, int.MinValue, 520, 100 / 5.2)]
		[InlineData(Moeda.Euro, 0, int.MinValue, 100, 100)]
		[InlineData(Moeda.DolarAmericano, 5.2, 1, 100, 100 / 5.2)]
		[InlineData(Moeda.Real, 5.2, int.MinValue, 100, 0)]
		public void AmountsInReaisAndForeignCurrency(Moeda moeda, double taxa, int cdFechamento, double emReais, double emMoeda)
		{
			// Attribute arguments cannot be decimal, so rates arrive as double. 0 stands for an
			// unset rate and is mapped to decimal.MinValue.
			MMONLancamentoFinanceiroSimples lancamento = new MMONLancamentoFinanceiroSimples { nrMoeda = moeda, vlTaxaCambio = taxa == 0 ? decimal.MinValue : (decimal)taxa, cdFechamentoCliente = cdFechamento, vlValorLancamento = 100 };

			Assert.Equal((decimal)emReais, lancamento.vlValorLancamentoEmReais);
			Assert.Equal((decimal)emReais, lancamento.vlValorLiquidoEmReais);
			// 100 / 5.2 is not exact, so both sides are rounded to 6 places before the comparison.
			Assert.Equal(Math.Round((decimal)emMoeda, 6), Math.Round(lancamento.vlValorLancamentoEmMoedaEstrangeira, 6));
		}

		[Fact]
		public void LabelsNameTransfersCategoriesAndSources()
		{
			MMONLancamentoFinanceiro para = new MMONLancamentoFinanceiro { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, cdContaFinanceiraDestino = 2, dsNomeContaFinanceiraDestino = "Caixa" };
			MMONLancamentoFinanceiro de = new MMONLancamentoFinanceiro { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, cdContaFinanceiraOrigem = 1, dsNomeContaFinanceiraOrigem = "Banco" };
			MMONLancamentoFinanceiro categoria = new MMONLancamentoFinanceiro { dsCategoriaLancamento = "Aluguel", dsCategoriaLancamentoPai = "Despesas", cdFontePagRecCliente = 5, dsNomeFontePagRecCliente = "Cliente A", dsNomeFontePagRecOutros = "Outro" };
			MMONLancamentoFinanceiroSimples simples = new MMONLancamentoFinanceiroSimples { dsNomeFontePagRecCliente = "Cliente B", dsNomeFontePagRecFuncionario = "Func" };
			MMONLancamentoFinanceiroFluxoDeCaixa fluxo = new MMONLancamentoFinanceiroFluxoDeCaixa { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, cdContaFinanceira = 2, cdContaFinanceiraDestino = 2, dsNomeContaFinanceiraOrigem = "Banco", nrSituacaoFluxoDeCaixa = eSituacaoFluxoDeCaixa.FluxoDeFaturamentoPendenteSemDataFixa };

			// A transfer is labelled by its counterpart account, "para" when a destination is set
			// and "de" when an origin is set. Otherwise the label is "parent : category".
			// dsNomeFontePagRec prefers the client name over the other names.
			Assert.Equal("Transferência para: Caixa", para.dsNomeCategoriaAjustado);
			Assert.Equal("Transferência para: Caixa", para.dsNomeFontePagRec);
			Assert.Equal("Transferência de: Banco", de.dsNomeCategoriaAjustado);
			Assert.Equal("Despesas : Aluguel", categoria.dsNomeCategoriaAjustado);
			Assert.Equal("Cliente A", categoria.dsNomeFontePagRec);
			Assert.Equal("Cliente B", simples.dsNomeFontePagRec);
			// When the account shown is the destination, the source name is the origin account.
			Assert.Equal("Banco", fluxo.dsNomeFontePagRec);
			Assert.Equal("*Fluxo de Faturamento Pendente", fluxo.dsSituacaoFluxoDeCaixa);
		}

		[Fact]
		public void UnsetPaymentAmountsAreShownAsZero()
		{
			// The expected zero joins the translated "Real" symbol with 0 in the current culture's
			// #,##0.00 format, so the test follows the machine's culture.
			string zero = BindListObject.Translate(typeof(MoedaSigla), "Real") + 0m.ToString("#,##0.00");
			MMONLancamentoFinanceiro2ASerPago aPagar = new MMONLancamentoFinanceiro2ASerPago();
			MMONLancamentoFinanceiroReceberASerPago aReceber = new MMONLancamentoFinanceiroReceberASerPago();
			MFINLancamentoFinanceiroEdicao edicao = new MFINLancamentoFinanceiroEdicao();

			Assert.Equal(zero, aPagar.dsValorDesconto);
			Assert.Equal(zero, aPagar.dsValorMulta);
			Assert.Equal(zero, aReceber.dsValorDesconto);
			Assert.Equal(zero, aReceber.dsValorAjuste);
			Assert.Equal(zero, edicao.dsValorDesconto);
			Assert.Equal(zero, edicao.dsValorJuros);
		}

		/// <summary>
		/// Eleven digits get the CPF mask. Thirteen digits are left-padded to fourteen for the CNPJ
		/// mask. The invoice installment falls back to dsCpfCnpj, and with neither value set the
		/// text is null.
		/// </summary>
		[Theory]
		[InlineData("12345678901", null, "CPF: 123.456.789-01")]
		[InlineData("1234567000190", null, "CNPJ: 01.234.567/0001-90")]
		[InlineData(null, "98765432100", "CPF: 987.654.321-00")]
		[InlineData(null, null, null)]
		public void DocumentTextTellsCpfOrCnpj(string ajustado, string doCliente, string esperado)
		{
			MMONLancamentoFinanceiro lancamento = new MMONLancamentoFinanceiro { dsCpfCnpjAjustado = ajustado };
			MMONParcelaFatura parcela = new MMONParcelaFatura { dsCpfCnpjAjustado = ajustado, dsCpfCnpj = doCliente };

			Assert.Equal(esperado, parcela.dsCPFCNPJAjustadoFormatadoComTipo);
			if (ajustado != null)
			{
				Assert.Equal(esperado, lancamento.dsCPFCNPJAjustadoFormatadoComTipo);
			}
		}
	}
}
