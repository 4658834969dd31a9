/*
 * Runs MfwsClient against an in-process MfwsServer. xUnit builds a new instance per test, so each
 * test starts its own server on a free loopback port and Dispose stops it. The tests cover create,
 * read, replace and delete through Resource and the client, raw stream bodies, token errors and an
 * unreachable server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MFilesServer;
using TORMETO.LawOffice.Messages.Modulo.MFL;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class MfwsClientTests : IDisposable
	{
		private readonly MfwsServer server = new MfwsServer();

		public MfwsClientTests()
		{
			server.Start(FreePort());
		}

		public void Dispose()
		{
			server.Stop();
		}

		private static int FreePort()
		{
			// Port 0 makes the system choose a free port, and the listener is stopped right away
			// so the server can bind that port.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		private MfwsClient Client()
		{
			return new MfwsClient(server.Endpoint + "REST");
		}

		[Fact]
		public void ResourceStoresReadsReplacesAndDeletesAFile()
		{
			MfwsClient client = Client();
			Resource arquivo = client.Resource("objects/{0}/{1}", 0, 7);
			arquivo.Post<MMFLArquivo>(new MMFLArquivo { ID = 7, Nome = "Contrato.docx", GUID = "{1A2B-3C}" });

			MMFLArquivo lido = arquivo.Get<MMFLArquivo>();
			Assert.Equal("Contrato.docx", lido.Nome);
			// The access link carries the GUID without its braces and ends in 0-7.
			Assert.Equal("m-files://show/1A2B-3C/0-7", lido.AccessLink);

			arquivo.Put<MMFLArquivo>(new MMFLArquivo { ID = 7, Nome = "Contrato v2.docx", GUID = "{1A2B-3C}" });
			Assert.Equal("Contrato v2.docx", arquivo.Get<MMFLArquivo>().Nome);

			arquivo.Delete();
			MfwsException erro = Assert.Throws<MfwsException>(() => arquivo.Get<MMFLArquivo>());
			// After Delete, a read fails with a not-found MfwsException that names the full path
			// and has no inner exception.
			Assert.Equal("Not found: /REST/objects/0/7", erro.Message);
			Assert.Null(erro.InnerException);
		}

		[Fact]
		public void PutAndDeleteKeepAnExistingQueryAndDropALeadingSlash()
		{
			MfwsClient client = Client();
			client.Post<MMFLArquivo>("/objects/0/8", new MMFLArquivo { ID = 8, Nome = "a" });

			// The leading slash is dropped and the query kept, so Put and Delete hit the same
			// objects/0/8 that Get reads.
			client.Put<MMFLArquivo>("/objects/0/8?checkOut=false", new MMFLArquivo { ID = 8, Nome = "b" });
			Assert.Equal("b", client.Get<MMFLArquivo>("objects/0/8").Nome);

			client.Delete("/objects/0/8?force=true");
			Assert.Throws<MfwsException>(() => client.Get<MMFLArquivo>("objects/0/8"));
		}

		[Fact]
		public void StreamIsSentAndReturnedRaw()
		{
			MfwsClient client = Client();
			byte[] conteudo = Encoding.UTF8.GetBytes("%PDF-1.4 not json");
			// A Stream body is sent and read back as raw bytes, not as JSON, and the response
			// stream is disposed at once.
			client.Post<Stream>("files/9", new MemoryStream(conteudo)).Dispose();

			using (Stream lido = client.Get<Stream>("files/9"))
			using (StreamReader reader = new StreamReader(lido))
			{
				Assert.Equal("%PDF-1.4 not json", reader.ReadToEnd());
			}
		}

		[Theory]
		[InlineData(null, "The X-Authentication header is missing.")]
		[InlineData("", "The X-Authentication header is missing.")]
		[InlineData("other", "The authentication token is not valid.")]
		public void WrongTokenRaisesServerErrorWithItsCause(string token, string causa)
		{
			server.Token = "secret";
			MfwsClient client = Client();
			client.Authentication = token;

			MfwsException erro = Assert.Throws<MfwsException>(() => client.Get<MMFLArquivo>("objects/0/1"));
			// A missing, empty or wrong token gives a login failure whose inner MfwsException
			// carries the server's reason.
			Assert.Equal("Login to the vault failed.", erro.Message);
			Assert.IsType<MfwsException>(erro.InnerException);
			Assert.Equal(causa, erro.InnerException.Message);

			client.Authentication = "secret";
			erro = Assert.Throws<MfwsException>(() => client.Get<MMFLArquivo>("objects/0/1"));
			Assert.Equal("Not found: /REST/objects/0/1", erro.Message);
			client.Post<MMFLArquivo>("objects/0/1", new MMFLArquivo { Nome = "c" });
			Assert.Equal("c", client.Get<MMFLArquivo>("objects/0/1").Nome);
		}

		[Fact]
		public void NoServerRethrowsTheWebException()
		{
			MfwsClient client = Client();
			server.Stop();

			// With nothing listening, the WebException is rethrown rather than wrapped in
			// MfwsException.
			Assert.Throws<WebException>(() => client.Get<MMFLArquivo>("objects/0/1"));
		}
	}
}
