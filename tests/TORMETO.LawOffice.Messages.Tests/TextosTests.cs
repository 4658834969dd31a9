/*
 * xUnit tests for text limits and computed totals on message types: long progress text split into
 * two stored parts and rejoined, comments and descriptions cut near 4000 characters, party names
 * grouped into pole texts, a guarantee's remaining balance and a category's signed total. The
 * breaking character is placed at index 3990 so each case shows whether the cut lands after it or
 * at the hard limit.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class TextosTests
	{
		// 3990 letters, a space, then letters up to the given length.
		private static string TextoComEspaco(int tamanho)
		{
			// A length below 3991 makes the second string count negative, which makes the string
			// constructor throw.
			return new string('a', 3990) + " " + new string('b', tamanho - 3991);
		}

		[Fact]
		public void LongProgressTextIsSplitAtAWordAndJoinedBack()
		{
			MAndamento andamento = new MAndamento();
			string texto = TextoComEspaco(5000);

			andamento.dsAndamentoCompleto = texto;

			// The first part runs through the space at index 3990, giving 3991 characters, and the
			// continuation holds the remaining 5000 - 3991 = 1009.
			Assert.Equal(3991, andamento.dsAndamento.Length);
			Assert.Equal(1009, andamento.dsAndamentoContinuacao.Length);
			Assert.Equal(texto, andamento.dsAndamentoCompleto);

			// A short text leaves the continuation empty rather than null.
			andamento.dsAndamentoCompleto = "curto";
			Assert.Equal("", andamento.dsAndamentoContinuacao);
			Assert.Equal("curto", andamento.dsAndamentoCompleto);
		}

		[Theory]
		[InlineData(4500, ' ', 3991)]
		[InlineData(4500, '.', 3991)]
		[InlineData(4500, 'c', 4000)]
		[InlineData(3999, ' ', 3999)]
		public void LongProgressSplitFallsBackToPeriodThenHardCut(int tamanho, char separador, int primeiraParte)
		{
			// A space or a period at index 3990 gives a cut after it, 3991 characters; a letter
			// there gives no break point and a hard cut at 4000; a 3999-character text fits whole.
			string texto = new string('a', 3990) + separador + new string('b', tamanho - 3991);
			MAndamento andamento = new MAndamento();

			andamento.dsAndamentoCompleto = texto;

			Assert.Equal(primeiraParte, andamento.dsAndamento.Length);
			// In every row the two parts are expected to rejoin into the exact original text.
			Assert.Equal(texto, andamento.dsAndamentoCompleto);
		}

		[Fact]
		public void LongCommentsAndDescriptionsAreCutAtAWord()
		{
			MCompromisso compromisso = new MCompromisso { dsComentarios = TextoComEspaco(5000) };
			MCompromissoAudiencia audiencia = new MCompromissoAudiencia { dsDescricao = TextoComEspaco(4000) };
			MCompromissoAudiencia semEspaco = new MCompromissoAudiencia { dsDescricao = new string('x', 4200) };

			// Comments are cut to 3991, keeping the trailing space, and the rest is dropped rather
			// than kept as a continuation.
			Assert.Equal(3991, compromisso.dsComentarios.Length);
			Assert.EndsWith(" ", compromisso.dsComentarios);
			Assert.Equal(3991, audiencia.dsDescricao.Length);
			// With no space at all, the description is cut at exactly 4000.
			Assert.Equal(4000, semEspaco.dsDescricao.Length);
			Assert.Equal("curto", new MCompromisso { dsComentarios = "curto" }.dsComentarios);
		}

		private static MProcessoParte[] Partes()
		{
			// Two active parties, one passive and one third party; " Ana " carries outer spaces to
			// show how each pole text treats them.
			return new[]
			{
				new MProcessoParte { dsNomeParte = " Ana ", nrEnvolvimento = Polo.Ativo },
				new MProcessoParte { dsNomeParte = "Bruno", nrEnvolvimento = Polo.Passivo },
				new MProcessoParte { dsNomeParte = "Carla", nrEnvolvimento = Polo.Ativo },
				new MProcessoParte { dsNomeParte = "Davi", nrEnvolvimento = Polo.Terceiro }
			};
		}

		[Fact]
		public void HearingPartiesBuildThePoleTexts()
		{
			MCompromissoAudiencia audiencia = new MCompromissoAudiencia { Polos = Partes() };

			// Hearing pole texts trim each name and join them with ", "; the third party appears
			// in neither pole.
			Assert.Equal("Ana, Carla", audiencia.dsPoloAtivoText);
			Assert.Equal("Bruno", audiencia.dsPoloPassivoText);

			audiencia.Polos = null;
			Assert.Equal("", audiencia.dsPoloAtivoText);
		}

		[Fact]
		public void DeadlinePartiesBuildThePoleTexts()
		{
			MPrazoPublicacao prazo = new MPrazoPublicacao { Polos = Partes() };

			// Here the space after Ana survives while the leading one is gone, unlike the hearing
			// version.
			Assert.Equal("Ana , Carla", prazo.dsPoloAtivoText);
			Assert.Equal("Bruno", prazo.dsPoloPassivoText);
			// An empty array yields null for the active text, while no array at all yields an
			// empty passive text.
			Assert.Null(new MPrazoPublicacao { Polos = new MProcessoParte[0] }.dsPoloAtivoText);
			Assert.Equal("", new MPrazoPublicacao().dsPoloPassivoText);
		}

		[Fact]
		public void GuaranteeBalanceSubtractsTheMovements()
		{
			MProcessoGarantia garantia = new MProcessoGarantia { vlGarantiaAtualizado = 1000m };
			Assert.Equal(1000m, garantia.vlSaldoRemanescente);

			garantia.Movimentacoes = new[]
			{
				new MProcessoGarantiaMovimentacao { vlValorMovimentado = 200m },
				new MProcessoGarantiaMovimentacao { vlValorMovimentado = 300m }
			};
			// 1000 - 200 - 300 = 500.
			Assert.Equal(500m, garantia.vlSaldoRemanescente);
		}

		[Fact]
		public void CategoryTotalSumsSignedEntries()
		{
			MMONCategoriaLancamento categoria = new MMONCategoriaLancamento();
			Assert.Equal(0m, categoria.ValorTotalDelancamentosCategoria);

			categoria.LancamentosFinanceiros = new[]
			{
				new MMONLancamentoFinanceiro { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAReceber, vlValorLancamento = 500m },
				new MMONLancamentoFinanceiro { nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAPagar, vlValorLancamento = 120m },
				new MMONLancamentoFinanceiro { nrModalidade = ModalidadeDeLancamentoFinanceiro.Transferencia, vlValorLancamento = 80m }
			};
			// 500 receivable minus 120 payable minus 80 transfer gives 300, so transfers are
			// expected to count as outflows.
			Assert.Equal(300m, categoria.ValorTotalDelancamentosCategoria);
		}
	}
}
