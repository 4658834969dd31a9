// Stand-in for the M-Files web service (MFWS REST), which is not in this repository: it keeps
// JSON resources in memory by path and answers the way the M-Files client expects, with the
// service's error body ({"Exception": {...}}) on every failure.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading;
using MFiles.Mfws.Structs;

namespace MFilesServer
{
	/// <summary>
	/// Listens on http://127.0.0.1:port/. GET answers the body stored at the path (404 when none);
	/// POST stores a new body (409 when the path is taken); POST with _method=PUT replaces a stored
	/// body and _method=DELETE removes it (404 when none). With a Token set, every request must carry
	/// it in the X-Authentication header (else 403).
	/// </summary>
	public class MfwsServer : IDisposable
	{
		private readonly Dictionary<string, byte[]> recursos = new Dictionary<string, byte[]>(StringComparer.Ordinal);
		private HttpListener listener;
		private Thread thread;

		public string Token { get; set; }

		public string Endpoint { get; private set; }

		public void Start(int port)
		{
			Endpoint = "http://127.0.0.1:" + port + "/";
			listener = new HttpListener();
			listener.Prefixes.Add(Endpoint);
			listener.Start();
			thread = new Thread(Escuta) { IsBackground = true };
			thread.Start();
		}

		public void Stop()
		{
			if (listener != null)
			{
				listener.Close();
				listener = null;
			}
		}

		public void Dispose()
		{
			Stop();
		}

		private void Escuta()
		{
			HttpListener l = listener;
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = l.GetContext();
				}
				catch (Exception)
				{
					return; // the listener was closed
				}

				try
				{
					Atende(context.Request, context.Response);
				}
				catch (Exception ex)
				{
					try
					{
						Erro(context.Response, 500, "Internal server error.", ex.Message);
					}
					catch (Exception)
					{
						// the client has gone
					}
				}
			}
		}

		private void Atende(HttpListenerRequest request, HttpListenerResponse response)
		{
			byte[] corpo;
			using (MemoryStream ms = new MemoryStream())
			{
				request.InputStream.CopyTo(ms);
				corpo = ms.ToArray();
			}

			if (!String.IsNullOrEmpty(Token))
			{
				string header = request.Headers["X-Authentication"];
				if (header != Token)
				{
					Erro(response, 403, "Login to the vault failed.",
						header == null ? "The X-Authentication header is missing." : "The authentication token is not valid.");
					return;
				}
			}

			string path = request.Url.AbsolutePath;
			string metodo = request.HttpMethod;
			if (metodo == "POST" && request.QueryString["_method"] != null)
				metodo = request.QueryString["_method"].ToUpperInvariant();

			lock (recursos)
			{
				byte[] guardado;
				bool existe = recursos.TryGetValue(path, out guardado);
				switch (metodo)
				{
					case "GET":
						if (!existe)
							Erro(response, 404, "Not found: " + path, null);
						else
							Responde(response, 200, guardado);
						return;
					case "POST":
						if (existe)
						{
							Erro(response, 409, "The resource already exists: " + path, null);
							return;
						}
						recursos[path] = corpo;
						Responde(response, 200, corpo);
						return;
					case "PUT":
						if (!existe)
						{
							Erro(response, 404, "Not found: " + path, null);
							return;
						}
						recursos[path] = corpo;
						Responde(response, 200, corpo);
						return;
					case "DELETE":
						if (!existe)
						{
							Erro(response, 404, "Not found: " + path, null);
							return;
						}
						recursos.Remove(path);
						Responde(response, 204, new byte[0]);
						return;
					default:
						Erro(response, 405, "Method not allowed: " + metodo, null);
						return;
				}
			}
		}

		private static void Responde(HttpListenerResponse response, int status, byte[] corpo)
		{
			response.StatusCode = status;
			response.ContentType = "application/json";
			response.ContentLength64 = corpo.Length;
			if (corpo.Length > 0)
				response.OutputStream.Write(corpo, 0, corpo.Length);
			response.Close();
		}

		private static void Erro(HttpListenerResponse response, int status, string mensagem, string causa)
		{
			WebServiceError erro = new WebServiceError();
			erro.Exception = new ExceptionInfo { Message = mensagem };
			if (causa != null)
				erro.Exception.InnerException = new ExceptionInfo { Message = causa };

			using (MemoryStream ms = new MemoryStream())
			{
				new DataContractJsonSerializer(typeof(WebServiceError)).WriteObject(ms, erro);
				Responde(response, status, ms.ToArray());
			}
		}
	}
}
