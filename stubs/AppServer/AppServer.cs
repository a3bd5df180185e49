// Stand-in for the application server at CloudConfService.ServerUrl, for the example and the tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

using CloudConf.Core;

using Newtonsoft.Json;

namespace CloudConf.Stubs
{
	/// <summary>
	/// Serves Account/ClientLogin and Account/GetToken over HttpListener; sessions live in memory.
	/// </summary>
	public class AppServer
	{
		const string SessionCookie = "session";

		readonly HttpListener listener = new HttpListener();
		readonly IDictionary<string, string> accounts;
		readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

		public AppServer(string prefix, IDictionary<string, string> accounts)
		{
			this.accounts = accounts;
			listener.Prefixes.Add(prefix);
		}

		public void Start()
		{
			listener.Start();
			listener.BeginGetContext(OnContext, null);
		}

		public void Stop()
		{
			listener.Close();
		}

		void OnContext(IAsyncResult asyncResult)
		{
			HttpListenerContext context;
			try
			{
				context = listener.EndGetContext(asyncResult);
			}
			catch (Exception) when (!listener.IsListening)
			{
				return;
			}
			listener.BeginGetContext(OnContext, null);
			using (var response = context.Response)
			{
				switch (context.Request.Url.AbsolutePath.TrimEnd('/'))
				{
					case "/Account/ClientLogin":
						LogIn(context.Request, response);
						break;
					case "/Account/GetToken":
						var session = context.Request.Cookies[SessionCookie];
						if (session != null && tokens.TryGetValue(session.Value, out var token))
						{
							Reply(response, new ResultData(token, HttpStatusCode.OK));
						}
						else
						{
							Reply(response, new ResultData("Not logged in", HttpStatusCode.Unauthorized));
						}
						break;
					default:
						Write(response, 404, "text/plain", "No such resource: " + context.Request.Url.AbsolutePath);
						break;
				}
			}
		}

		void LogIn(HttpListenerRequest request, HttpListenerResponse response)
		{
			LoginViewModel login;
			using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
			{
				login = JsonConvert.DeserializeObject<LoginViewModel>(reader.ReadToEnd());
			}
			if (string.IsNullOrEmpty(login?.Email) || !accounts.TryGetValue(login.Email, out var password) || password != login.Password)
			{
				Reply(response, new ResultData("Wrong email or password", HttpStatusCode.Unauthorized));
				return;
			}
			var session = Guid.NewGuid().ToString("N");
			tokens[session] = Guid.NewGuid().ToString("N");
			response.AppendCookie(new Cookie(SessionCookie, session, "/"));
			Reply(response, new ResultData("", HttpStatusCode.OK));
		}

		static void Reply(HttpListenerResponse response, ResultData envelope)
		{
			Write(response, 200, "application/json", JsonConvert.SerializeObject(envelope));
		}

		static void Write(HttpListenerResponse response, int status, string contentType, string body)
		{
			var bytes = Encoding.UTF8.GetBytes(body);
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
		}
	}
}
