/*
 * Covers the display helpers of office and client messages. The CPF or CNPJ mask and the registry
 * kind are chosen by digit count. Phone and address text are built from their separate fields, and
 * a logo size limit is checked with its size text in KB.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class EscritorioTests
	{
		/// <summary>
		/// Eleven digits take the CPF mask and fourteen take the CNPJ mask. A 13-digit number is
		/// left-padded with a zero before masking, so "1234567000190" becomes "01.234.567/0001-90".
		/// Null gives null for the text and for the kind.
		/// </summary>
		[Theory]
		[InlineData("12345678901", "123.456.789-01", "CPF")]
		[InlineData("12345678000195", "12.345.678/0001-95", "CNPJ")]
		[InlineData("1234567000190", "01.234.567/0001-90", "CNPJ")]
		[InlineData(null, null, null)]
		public void CpfOrCnpjIsFormattedByItsLength(string registro, string formatado, string tipo)
		{
			MEscritorio escritorio = new MEscritorio { dsCPFCNPJ = registro };
			MClienteBase cliente = new MClienteBase { dsCPFCNPJ = registro };

			Assert.Equal(formatado, escritorio.dsCPFCNPJFormatado);
			Assert.Equal(formatado, cliente.dsCPFCNPJFormatado);
			Assert.Equal(tipo, MEscritorioBase11.TipoDeRegistro(registro));
		}

		[Fact]
		public void PhonesAndAddressAreFormatted()
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				MEscritorio escritorio = new MEscritorio { nrDDD = 11, nrTelefone = 12345678, nrExtensao = 22, dsEndereco = "Av. Paulista, 1000", dsBairro = "Bela Vista", dsCEP = " 01310100 ", dsCidade = "São Paulo", dsEstado = "SP" };
				MTelefoneFuncionario telefone = new MTelefoneFuncionario { nrTelefone = 912345678 };

				// The extension follows " - " only when one is set, which is why the fax text
				// below has no suffix.
				Assert.Equal("(11) 1234-5678 - 22", escritorio.dsTelefoneFormatado);
				// The fax text stays empty until both its area code and its number are set.
				Assert.Equal("", escritorio.dsTelefoneFaxFormatado);
				escritorio.nrDDDFax = 21;
				escritorio.nrTelefoneFax = 87654321;
				Assert.Equal("(21) 8765-4321", escritorio.dsTelefoneFaxFormatado);
				// A nine-digit employee phone splits 5-4 and has no area code prefix.
				Assert.Equal("91234-5678", telefone.dsTelefoneFormatado);
				// The CEP is trimmed of spaces and then split 5-3.
				Assert.Equal("Av. Paulista, 1000, Bela Vista\r\nCEP: 01310-100 - São Paulo, SP", escritorio.dsEnderecoFormatado);
				escritorio.dsCEP = "0131";
				// A CEP that does not have eight digits is printed unchanged.
				Assert.Equal("Av. Paulista, 1000, Bela Vista\r\nCEP: 0131 - São Paulo, SP", escritorio.dsEnderecoFormatado);
			}
		}

		[Fact]
		public void OfficeWithoutPhoneFormatsNoPhone()
		{
			Assert.Equal("", new MEscritorio().dsTelefoneFormatado);
		}

		/// <summary>
		/// 307199 bytes is accepted and 307200 is refused, so the limit is strictly below 300 ×
		/// 1024. The KB text is whole-number division by 1024: 307199 gives 299 and 1023 gives 0.
		/// </summary>
		[Theory]
		[InlineData(307199, true, "299 KB")]
		[InlineData(307200, false, "300 KB")]
		[InlineData(1023, true, "0 KB")]
		public void LogoSizeLimitAndText(int bytes, bool permitida, string texto)
		{
			MEscritorio escritorio = new MEscritorio { imagem = new byte[bytes] };

			Assert.Equal(permitida, escritorio.ImagemPermitida);
			Assert.Equal(texto, escritorio.sizeInKBytesText);
		}
	}
}
