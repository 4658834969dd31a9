/*
 * Serializes fee notes and payment transactions with XmlSerializer and checks the resulting XML.
 * The checks cover element names, how double values are rounded and which elements are left out.
 * Each test builds an object graph, turns it into an XElement through Serializa and reads elements
 * by name, so those names are what the tests pin down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages.IntegracaoSapiens;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class SapiensTests
	{
		/// <summary>
		/// Writes the object to a string and parses it back so assertions can navigate elements;
		/// the root element keeps the type name.
		/// </summary>
		private static XElement Serializa<T>(T objeto)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringWriter writer = new StringWriter())
			{
				serializer.Serialize(writer, objeto);
				return XElement.Parse(writer.ToString());
			}
		}

		[Fact]
		public void FeeNoteIsWrittenWithItsCodesAndRoundedValues()
		{
			// The values carry more decimals than are written: 1234.567 is expected as 1234.57 and
			// 10.015 as 10.02.
			SapiensNotaHonorarios nota = new SapiensNotaHonorarios
			{
				codEmpresa = "1",
				codFilial = "2",
				nrAplicabilidade = "NH",
				nrNota = 501,
				dtEmissaoNota = new DateTime(2024, 6, 3),
				codCliente = "77",
				qtdItensNota = 2,
				vlTotalNota = 1234.567,
				vlLiquidoNota = 10.015,
				itensNota = new List<SapiensItemNotaHonorarios>
				{
					new SapiensItemNotaHonorarios { nrNota = 501, nrSequenciaItem = 1, qtdFaturadaServico = 1.234567, vlUnitario = 99.999, vlLancamentoNota = 0.004 },
					new SapiensItemNotaHonorarios { nrNota = 501, nrSequenciaItem = 2, nrAplicabilidade = "NX" }
				}
			};

			// The note sets nrAplicabilidade yet writes no CODSNF. The second item, with few
			// values set, still writes its sequence 2 and its own CODSNF.
			XElement xml = Serializa(nota);

			Assert.Equal("SapiensNotaHonorarios", xml.Name.LocalName);
			Assert.Equal("501", (string)xml.Element("NUMNFV"));
			Assert.Equal("77", (string)xml.Element("CODCLI"));
			Assert.Equal("1234.57", (string)xml.Element("VLRBIR"));
			Assert.Equal("10.02", (string)xml.Element("VLRLIQ"));
			Assert.Null(xml.Element("CODSNF"));
			XElement[] itens = xml.Elements("ItensTransacao").ToArray();
			Assert.Equal(2, itens.Length);
			// Quantity keeps five decimals (1.234567 becomes 1.23457). Unit price 99.999 becomes
			// 100, and 0.004 becomes 0, which is still written.
			Assert.Equal("1.23457", (string)itens[0].Element("QTDFAT"));
			Assert.Equal("100", (string)itens[0].Element("PREUNI"));
			Assert.Equal("0", (string)itens[0].Element("VLRBRU"));
			Assert.Equal("2", (string)itens[1].Element("SEQISV"));
			Assert.Equal("NX", (string)itens[1].Element("CODSNF"));
		}

		[Fact]
		public void FeeNoteAndItemWriteTheirNetValueForFinance()
		{
			SapiensNotaHonorarios nota = new SapiensNotaHonorarios
			{
				vlLiquidoNota = 1350.4,
				itensNota = new List<SapiensItemNotaHonorarios> { new SapiensItemNotaHonorarios { vlLiquidoLancamento = 300 } }
			};

			XElement xml = Serializa(nota);

			// Net values appear as VLRFIN at both note and item level, without trailing zeros.
			Assert.Equal("1350.4", (string)xml.Element("VLRFIN"));
			Assert.Equal("300", (string)xml.Element("ItensTransacao").Element("VLRFIN"));
		}

		[Fact]
		public void PaymentTransactionIsWrittenWithItsItems()
		{
			SapiensTransacaoHonorarios transacao = new SapiensTransacaoHonorarios
			{
				codEmpresa = "1",
				nrNota = 501,
				dtEmissaoNota = new DateTime(2024, 6, 3),
				vlSaldo = 0.1 + 0.2,
				vlPago = 250.125,
				vlDesconto = 0.004,
				vlJuros = 1.5,
				dsLancadoPlanoFinanceiro = "N",
				itensTransacao = new List<SapiensItemTransacaoHonorarios>
				{
					new SapiensItemTransacaoHonorarios { codTransacao = 90, vlPago = 250.129, nrSequenciaItem = 2, dsOrigemConta = "CP" }
				}
			};

			// 0.1 + 0.2 is not exactly 0.3 as a double, so the expected "0.3" shows that the value
			// is rounded before it is written.
			XElement xml = Serializa(transacao);

			Assert.Equal("501", (string)xml.Element("NUMTIT"));
			// The date is written in XmlSerializer's dateTime form with no offset, since its kind
			// is unspecified.
			Assert.Equal("2024-06-03T00:00:00", (string)xml.Element("DATMOV"));
			Assert.Equal("0.3", (string)xml.Element("VLRABE"));
			// The tie 250.125 is written as 250.12, not rounded up, while the item's 250.129
			// becomes 250.13.
			Assert.Equal("250.12", (string)xml.Element("VLRMOV"));
			Assert.Equal("1.5", (string)xml.Element("VLRJRS"));
			// The discount 0.004 would round to 0 and is left out, unlike the item's VLRBRU. The
			// "N" flag writes no LCTFIN element.
			Assert.Null(xml.Element("VLRDSC"));
			Assert.Null(xml.Element("LCTFIN"));
			XElement item = xml.Element("ItensTransacao");
			Assert.Equal("90", (string)item.Element("CODTNS"));
			Assert.Equal("250.13", (string)item.Element("VLRMOV"));
			Assert.Equal("CP", (string)item.Element("ORIMCC"));
		}
	}
}
