/*
 * Tests derived values on pay, timesheet, progress-note and log-data messages. A pay summary is
 * built from a list of pay entries, and a timesheet row yields a fee and per-type minute totals.
 * Long progress text is split and rejoined, and log fields are cut to length. Money texts are read
 * inside a CulturaTemporaria using block given the invariant culture, and the expected strings use
 * that culture's separators.
 */
using System;
using System.Globalization;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class RemuneracaoTests
	{
		static MRemuneracao Remuneracao(FormaDeRemuneracao forma, Moeda moeda, decimal valor)
		{
			return new MRemuneracao { nrForma = forma, nrMoeda = moeda, vlPercentualOuValor = valor };
		}

		[Fact]
		public void PaySummaryShowsTheLastFixedAndHourlyValuesAndTheShares()
		{
			MFuncionarioRemuneracao funcionario = new MFuncionarioRemuneracao
			{
				remuneracao = new[]
				{
					Remuneracao(FormaDeRemuneracao.ValorFixoMensal, Moeda.Real, 1000m),
					Remuneracao(FormaDeRemuneracao.FracaoSobreProcesso, Moeda.Real, 10m),
					Remuneracao(FormaDeRemuneracao.ValorFixoPorHora, Moeda.Euro, 50m),
					Remuneracao(FormaDeRemuneracao.ValorFixoMensal, Moeda.DolarAmericano, 1234.5m),
					Remuneracao(FormaDeRemuneracao.ValorFixoPorHora, Moeda.DolarAmericano, 80m),
					Remuneracao(FormaDeRemuneracao.ValorFixoPorHora, Moeda.None, 99m),
					Remuneracao(FormaDeRemuneracao.FracaoSobreProcesso, Moeda.Real, 5m)
				}
			};

			// The fixed text comes from the last monthly entry, so dollars 1234.5 win over the
			// earlier Real 1000. For hourly, dollars 80 win over the later entry with currency
			// None, so that entry is expected to be skipped.
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				Assert.Equal("US$ 1,234.50", funcionario.dsValorFixo);
				Assert.Equal("US$ 80.00", funcionario.dsValorHoraTrabalhada);
			}
			// There are entries but none for clients, so RemuneracaoCliente is empty. Process
			// shares keep their input order, 10 then 5, and any share makes dsParticipacao "Sim".
			Assert.Empty(funcionario.RemuneracaoCliente);
			Assert.Equal(new[] { 10m, 5m }, Array.ConvertAll(funcionario.RemuneracaoProcesso, r => r.vlPercentualOuValor));
			Assert.Equal("Sim", funcionario.dsParticipacao);
		}

		[Fact]
		public void HourlyValueUsesTheSymbolOfItsCurrency()
		{
			MFuncionarioRemuneracao funcionario = new MFuncionarioRemuneracao { remuneracao = new[] { Remuneracao(FormaDeRemuneracao.ValorFixoPorHora, Moeda.Real, 150m) } };

			using (new CulturaTemporaria(CultureInfo.InvariantCulture)) { Assert.Equal("R$ 150.00", funcionario.dsValorHoraTrabalhada); }
		}

		[Fact]
		public void WithoutPayEntriesTextsAreEmptyAndThereIsNoShare()
		{
			MFuncionarioRemuneracao funcionario = new MFuncionarioRemuneracao();

			// With remuneracao unset, the texts are empty strings rather than null, and
			// RemuneracaoCliente is null rather than empty.
			Assert.Equal("", funcionario.dsValorFixo);
			Assert.Equal("", funcionario.dsValorHoraTrabalhada);
			Assert.Null(funcionario.RemuneracaoCliente);
			Assert.Equal("Não", funcionario.dsParticipacao);
			// A client share alone switches dsParticipacao, and the property reflects the replaced
			// array at once.
			funcionario.remuneracao = new[] { Remuneracao(FormaDeRemuneracao.FracaoSobreCliente, Moeda.Real, 3m) };
			Assert.Equal("Sim", funcionario.dsParticipacao);
		}

		[Fact]
		public void FeeIsTheHourlyRateOverSixtyTimesTheMinutes()
		{
			MPlanilhaHoras horas = new MPlanilhaHoras { vlHoraPorTrabalhada = 120m, nrQtdMinutos = 90 };
			MPlanilhaHoras semTaxa = new MPlanilhaHoras { nrQtdMinutos = 90 };

			// 120 per hour is 2 per minute, and 90 minutes give 180. With the rate unset the fee
			// is 0.
			Assert.Equal(180m, horas.vlHonorarios);
			Assert.Equal(0m, semTaxa.vlHonorarios);
		}

		/// <summary>
		/// Each row's minutes fall in at most one of the three totals, and
		/// AprimoramentoProfissional falls in none.
		/// </summary>
		[Theory]
		[InlineData(TipoDeTarefa.HorasDebitaveis, 45, 0, 0)]
		[InlineData(TipoDeTarefa.HorasNaoDebitaveis, 0, 45, 0)]
		[InlineData(TipoDeTarefa.HorasDeRelacionamento, 0, 0, 45)]
		[InlineData(TipoDeTarefa.AprimoramentoProfissional, 0, 0, 0)]
		public void MinutesCountOnlyInTheTotalOfTheirTaskType(TipoDeTarefa tipo, int debitaveis, int naoDebitaveis, int relacionamento)
		{
			MPlanilhaHoras horas = new MPlanilhaHoras { nrTipoTarefa = tipo, nrQtdMinutos = 45 };

			Assert.Equal(debitaveis, horas.nrQtdMinutosDebitaveis);
			Assert.Equal(naoDebitaveis, horas.nrQtdMinutosNaoDebitaveis);
			Assert.Equal(relacionamento, horas.nrQtdMinutosRelacionamento);
		}

		/// <summary>
		/// Text over 4000 characters is split. With a space or dot at index 3990, the first part
		/// ends just after it at 3991 characters. With no separator, the cut falls at exactly 4000.
		/// The rest goes to the continuation, and dsAndamentoCompleto rejoins both parts.
		/// </summary>
		[Theory]
		[InlineData(3990, ' ', 3991)]
		[InlineData(3990, '.', 3991)]
		[InlineData(-1, ' ', 4000)]
		public void LongProgressTextIsSplitAfterTheLastSeparatorAndRejoined(int posicao, char separador, int tamanhoPrimeiraParte)
		{
			char[] texto = new string('a', 5000).ToCharArray();
			if (posicao >= 0)
				texto[posicao] = separador;
			string completo = new string(texto);

			MAndamentoSimples andamento = new MAndamentoSimples { dsAndamentoCompleto = completo };

			Assert.Equal(tamanhoPrimeiraParte, andamento.dsAndamento.Length);
			Assert.Equal(5000 - tamanhoPrimeiraParte, andamento.dsAndamentoContinuacao.Length);
			Assert.Equal(completo, andamento.dsAndamentoCompleto);
		}

		[Fact]
		public void ShortProgressTextClearsAnOldContinuation()
		{
			// The first assignment fills a continuation. The short second one must clear it, or
			// the joined text would keep the old tail.
			MAndamentoSimples andamento = new MAndamentoSimples { dsAndamentoCompleto = new string('b', 4500) };

			andamento.dsAndamentoCompleto = "curto";

			Assert.Equal("curto", andamento.dsAndamentoCompleto);
			Assert.Equal("", andamento.dsAndamentoContinuacao);
		}

		[Fact]
		public void LogDataIsCutToTheColumnSizes()
		{
			MDadosLogDeTransacao dados = new MDadosLogDeTransacao { dsAtributo = new string('x', 150), dsValor = new string('y', 1200) };
			MDadosLogDeTransacao curtos = new MDadosLogDeTransacao { dsAtributo = "nome" };

			// CheckSizes cuts the attribute to 100 and the value to 1000 characters, leaves
			// shorter text unchanged and keeps a null value null.
			dados.CheckSizes();
			curtos.CheckSizes();

			Assert.Equal(new string('x', 100), dados.dsAtributo);
			Assert.Equal(new string('y', 1000), dados.dsValor);
			Assert.Equal("nome", curtos.dsAtributo);
			Assert.Null(curtos.dsValor);
		}
	}
}
