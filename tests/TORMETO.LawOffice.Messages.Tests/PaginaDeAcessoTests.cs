/*
 * Checks how MADMPaginaDeAcessoParametros collects its checked fields from a tree of
 * MVADMPaginaDeAcessoParametrosCampos. After InicializarCamposChecados, fields with a
 * cdPaginaDeAcessoParametrosCampos other than int.MinValue are expected as checked, and the count
 * follows each field's inChecked flag.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages.Modulo.ADM;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class PaginaDeAcessoTests
	{
		static MVADMPaginaDeAcessoParametrosCampos Campo(string nome, int vinculo, params MVADMPaginaDeAcessoParametrosCampos[] filhos)
		{
			return new MVADMPaginaDeAcessoParametrosCampos { dsNome = nome, cdPaginaDeAcessoParametrosCampos = vinculo, SubCampos = filhos };
		}

		[Fact]
		public void SavedFieldsOfTheWholeTreeAreCheckedAndCountedParentFirst()
		{
			MADMPaginaDeAcessoParametros pagina = new MADMPaginaDeAcessoParametros
			{
				Campos = new[]
				{
					Campo("Processo", 1,
						Campo("Numero", int.MinValue),
						Campo("Partes", 2, Campo("Autor", 3))),
					Campo("Cliente", int.MinValue, Campo("Nome", 4)),
					Campo("Agenda", int.MinValue, null)
				}
			};

			// The expected order is parent before children: Processo, Partes, Autor, then Nome
			// under the unlinked Cliente. The int.MinValue fields are left out, and Agenda's null
			// sub-field list is accepted.
			pagina.InicializarCamposChecados();

			Assert.Equal(new[] { "Processo", "Partes", "Autor", "Nome" }, pagina.CamposChecados.Select(c => c.dsNome).ToArray());
			Assert.Equal(4, pagina.nrQuantidadeDeCamposChecados);
		}

		[Fact]
		public void CheckedFieldsFollowLaterChangesAndAnEmptyPageHasNone()
		{
			MVADMPaginaDeAcessoParametrosCampos filho = Campo("Numero", int.MinValue);
			MADMPaginaDeAcessoParametros pagina = new MADMPaginaDeAcessoParametros { Campos = new[] { Campo("Processo", 1, filho) } };
			pagina.InicializarCamposChecados();

			// Set after initialisation, yet the count becomes 2, so it is read from the flags each
			// time rather than stored.
			filho.inChecked = true;

			Assert.Equal(2, pagina.nrQuantidadeDeCamposChecados);
			// A page with no fields counts zero.
			Assert.Equal(0, new MADMPaginaDeAcessoParametros().nrQuantidadeDeCamposChecados);
		}
	}
}
