/*
 * Pins, through xUnit, how the message helpers treat empty values. CastHelper maps empty input to
 * sentinels such as int.MinValue, DateTime.MinValue or None, and maps those back to empty strings.
 * Parser falls back to a sentinel or to a given default. The other tests cover enum descriptions,
 * CPF/CNPJ masks, colours, JPEG bytes, stream copying, embedded XML, console logging and
 * LogDataDictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Helpers;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class HelpersTests
	{
		/// <summary>
		/// Null becomes the type's sentinel: int.MinValue, float.MinValue, false, null or None.
		/// Text is parsed into the type, and "quitada" matches Quitada despite its case.
		/// </summary>
		[Theory]
		[InlineData(null, typeof(int), int.MinValue)]
		[InlineData(null, typeof(bool), false)]
		[InlineData(null, typeof(float), float.MinValue)]
		[InlineData(null, typeof(string), null)]
		[InlineData("42", typeof(int), 42)]
		[InlineData(null, typeof(eFATFaturamentoNotaSituacao), eFATFaturamentoNotaSituacao.None)]
		[InlineData("quitada", typeof(eFATFaturamentoNotaSituacao), eFATFaturamentoNotaSituacao.Quitada)]
		public void CastToMessageTurnsEmptyIntoMinValueOrNone(object valor, Type tipo, object esperado)
		{
			Assert.Equal(esperado, CastHelper.CastToMessage(valor, tipo));
		}

		[Fact]
		public void CastToMessageReadsDecimalAndDateEmptyAsMinValue()
		{
			// decimal and DateTime cannot be C# attribute arguments, so these cases need a Fact
			// rather than InlineData rows.
			Assert.Equal(decimal.MinValue, CastHelper.CastToMessage("", typeof(decimal)));
			Assert.Equal(DateTime.MinValue, CastHelper.CastToMessage(null, typeof(DateTime)));
		}

		[Fact]
		public void CastFromMessageTurnsMinValueAndNoneIntoEmptyAndTranslatesEnums()
		{
			// Both enums have a Cancelada member, and each gets its own text because a boxed enum
			// value only equals a value of the same enum type.
			Dictionary<object, string> traducoes = new Dictionary<object, string>();
			traducoes.Add(eSituacaoNota.Cancelada, "Nota cancelada");
			traducoes.Add(eFATFaturamentoNotaSituacao.Cancelada, "Fatura cancelada");

			Assert.Equal("", CastHelper.CastFromMessage(int.MinValue, traducoes));
			Assert.Equal("", CastHelper.CastFromMessage(float.MinValue, traducoes));
			Assert.Equal("", CastHelper.CastFromMessage(decimal.MinValue, traducoes));
			Assert.Equal("", CastHelper.CastFromMessage(DateTime.MinValue, traducoes));
			Assert.Equal("", CastHelper.CastFromMessage(eFATFaturamentoNotaSituacao.None, traducoes));
			// 5 comes back as the same int, and Quitada, which has no translation, comes back as
			// its member name.
			Assert.Equal(5, CastHelper.CastFromMessage(5, traducoes));
			Assert.Equal("Fatura cancelada", CastHelper.CastFromMessage(eFATFaturamentoNotaSituacao.Cancelada, traducoes));
			Assert.Equal("Quitada", CastHelper.CastFromMessage(eFATFaturamentoNotaSituacao.Quitada, traducoes));
		}

		[Fact]
		public void ParserFallsBackToTheDefaultOrMinValue()
		{
			// Parsing follows the current culture, fixed to pt-BR here, so "1,5" reads as 1.5 and
			// "05/03/2024" reads day first as 5 March 2024.
			using (new CulturaTemporaria("pt-BR"))
			{
				Assert.Equal(12, Parser.IntParse("12"));
				Assert.Equal(int.MinValue, Parser.IntParse("doze"));
				Assert.Equal(-1, Parser.IntParse(null, -1));
				Assert.Equal(1.5m, Parser.DecimalParse("1,5"));
				Assert.Equal(decimal.MinValue, Parser.DecimalParse("x"));
				Assert.Equal(0m, Parser.DecimalParse("x", 0m));
				Assert.Equal(new DateTime(2024, 3, 5), Parser.DateTimeParse("05/03/2024"));
				Assert.Equal(DateTime.MinValue, Parser.DateTimeParse("ontem"));
			}
		}

		[Theory]
		[InlineData("ParcialmenteProcedente", "Parcialmente procedente")]
		[InlineData("parcialmenteprocedente", "Parcialmente procedente")]
		[InlineData("Procedente", "Procedente")]
		[InlineData("Inexistente", "")]
		public void GetEnumDescriptionGivesDescriptionNameOrEmpty(string nome, string esperado)
		{
			Assert.Equal(esperado, EnumHelper<eSituacaoDePedido>.GetEnumDescription(nome));
		}

		/// <summary>
		/// The 13-digit row shows a missing leading zero being restored before the CNPJ mask:
		/// "1234567000190" becomes "01.234.567/0001-90".
		/// </summary>
		[Theory]
		[InlineData("11222333000181", "11.222.333/0001-81")]
		[InlineData("1234567000190", "01.234.567/0001-90")]
		[InlineData("12345678901", "123.456.789-01")]
		public void CpfOrCnpjIsWrittenWithItsMask(string numero, string esperado)
		{
			Assert.Equal(esperado, MEscritorioBase11.FormataCPFouCNPJ(numero));
		}

		[Fact]
		public void CnpjFormatsDfAndPrAndKeepsTheRawTextOtherwise()
		{
			Cnpj cnpj = new Cnpj("11222333000181");

			// PR groups the first nine digits in threes, so 112223330 gives 112.223.330.
			Assert.Equal("11.222.333/0001-81", string.Format("{0:DF}", cnpj));
			Assert.Equal("112.223.330", string.Format("{0:PR}", cnpj));
			Assert.Equal("11222333000181", cnpj.ToString());
		}

		[Fact]
		public void HtmlStringToColorReadsHexAndFallsBackOnEmpty()
		{
			// Colours are compared through ToArgb because Color equality also weighs a colour's
			// name, not just its channels.
			Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ColorHelper.HtmlStringToColor("#FF0000").ToArgb());
			Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ColorHelper.HtmlStringToColor("", "#0000FF").ToArgb());
			Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ColorHelper.HtmlStringToColor("#00FF00", "#0000FF").ToArgb());
		}

		[Fact]
		public void ImageGoesToJpegBytesAndBack()
		{
			using (Bitmap imagem = new Bitmap(8, 6))
			{
				byte[] bytes = ImageHelper.ImageToByteArray(imagem);

				// FF D8 is the JPEG start-of-image marker.
				Assert.Equal(0xFF, bytes[0]);
				Assert.Equal(0xD8, bytes[1]);
				using (Image lida = ImageHelper.ByteArrayToImage(bytes))
				{
					Assert.Equal(8, lida.Width);
					Assert.Equal(6, lida.Height);
					Assert.Equal(ImageFormat.Jpeg.Guid, lida.RawFormat.Guid);
				}
			}
		}

		[Fact]
		public void CopyStreamCopiesEveryChunk()
		{
			byte[] dados = Enumerable.Range(0, 70000).Select(i => (byte)(i % 251)).ToArray();
			MemoryStream saida = new MemoryStream();

			StreamHelper.CopyStream(new MemoryStream(dados), saida);

			Assert.Equal(dados, saida.ToArray());
		}

		[Fact]
		public void GetXmlResourceLoadsAnEmbeddedXmlOrGivesNull()
		{
			System.Reflection.Assembly assembly = typeof(System.Data.DataSet).Assembly;

			XmlDocument documento = ResourceHelper.GetXmlResource(assembly, "System.Data.SqlClient.SqlMetaData.xml");

			Assert.NotNull(documento.DocumentElement);
			// The lower-case name gives null, so the lookup is case-sensitive and reports a miss
			// as null rather than throwing.
			Assert.Null(ResourceHelper.GetXmlResource(assembly, "system.data.sqlclient.sqlmetadata.xml"));
		}

		[Fact]
		public void LoggerWritesSeverityKeyAndFormattedMessage()
		{
			// Console.Out is restored in finally, so later tests write to the real console even if
			// a logging call throws.
			TextWriter anterior = Console.Out;
			StringWriter saida = new StringWriter();
			Console.SetOut(saida);
			try
			{
				Logger.i("chave", "valor {0}", 5);
				Logger.w("chave", "aviso");
				Logger.e("chave", "erro {0}{1}", "a", "b");
				// Braces with no arguments must come out literally, whereas String.Format would
				// throw a FormatException on this text.
				Logger.e("chave", "{\"cdProcesso\": 5}");
			}
			finally
			{
				Console.SetOut(anterior);
			}

			string[] linhas = saida.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(4, linhas.Length);
			Assert.EndsWith(" :: Information - [chave] valor 5", linhas[0]);
			Assert.EndsWith(" :: Warning - [chave] aviso", linhas[1]);
			Assert.EndsWith(" :: Error - [chave] erro ab", linhas[2]);
			Assert.EndsWith(" :: Error - [chave] {\"cdProcesso\": 5}", linhas[3]);
			// ParseExact throws unless the first 19 characters form a yyyy-MM-dd HH:mm:ss
			// timestamp, so this line acts as an assertion.
			DateTime.ParseExact(linhas[0].Substring(0, 19), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		[Fact]
		public void LogDataDictionaryPrefixesIndexedKeysAndFormatsValues()
		{
			LogDataDictionary log = new LogDataDictionary();
			// Indexed keys are stored as "[index] key", and adding the same indexed key again
			// replaces the value (6 over 5) rather than throwing.
			log.Add("Nome", 2, (object)5);
			log.Add("Nome", 2, (object)6);
			log.Add("Texto", 1, "de {0}", "Ana");
			log.Add("Total", "{0} itens", 3);
			log.AddIf("Oculto", 1, false);
			log.AddIf("Visivel", 3, (object)"sim", true);

			Assert.Equal(6, log["[2] Nome"]);
			Assert.Equal("de Ana", log["[1] Texto"]);
			Assert.Equal("3 itens", log["Total"]);
			Assert.Equal("sim", log["[3] Visivel"]);
			Assert.False(log.ContainsKey("Oculto"));
		}
	}
}
