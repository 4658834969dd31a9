/*
 * Checks that entry categories are ordered into a parent-then-children list, and that a category's
 * composite name is built from its parent's name.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class CategoriaTests
	{
		private static MClienteCategoriaLancamentoArvore Categoria(int codigo, int pai, string nome)
		{
			return new MClienteCategoriaLancamentoArvore { cdCategoriaLancamento = codigo, cdCategoriaLancamentoPai = pai, dsNome = nome };
		}

		[Fact]
		public void EachCategoryIsFollowedByItsSubcategories()
		{
			// A parent is marked by int.MinValue in place of a parent code. Category 99 points to
			// parent 9, which is not in this list.
			MClienteCategoriaLancamentoArvore[] categorias =
			{
				Categoria(11, 1, "Taxa"),
				Categoria(2, int.MinValue, "Honorários"),
				Categoria(1, int.MinValue, "Custas"),
				Categoria(21, 2, "Km"),
				Categoria(12, 1, "Cópias"),
				Categoria(99, 9, "Sem pai"),
			};

			MClienteCategoriaLancamentoArvore[] ordenadas = MClienteCategoriaLancamentoArvore.OrdenaCategoriasSubCategorias(categorias);

			// Each parent is expected in input order, followed by its children in input order.
			// Child names get three spaces and a hyphen in front, and the category whose parent is
			// absent is dropped.
			Assert.Equal(new[] { "Honorários", "   -Km", "Custas", "   -Taxa", "   -Cópias" }, ordenadas.Select(c => c.dsNome).ToArray());
			Assert.Empty(MClienteCategoriaLancamentoArvore.OrdenaCategoriasSubCategorias(new MClienteCategoriaLancamentoArvore[0]));
		}

		/// <summary>
		/// A non-blank parent name is joined to the child with " : ", and the child is trimmed with
		/// its colon removed. With a null or blank parent, the child name is returned exactly as
		/// given.
		/// </summary>
		[Theory]
		[InlineData("Custas", " Taxa:X ", "Custas : TaxaX")]
		[InlineData(null, "Taxa:X", "Taxa:X")]
		[InlineData("  ", "Taxa", "Taxa")]
		public void CompositeNameJoinsParentAndChild(string pai, string nome, string composto)
		{
			MClienteCategoriaLancamentoArvore categoria = new MClienteCategoriaLancamentoArvore { dsNomePai = pai, dsNome = nome };

			Assert.Equal(composto, categoria.dsNomeComposto);
		}
	}
}
