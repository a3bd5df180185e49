/*
 * Runs CloudConfService against a fresh AppServer on a free loopback port for each test, covering
 * login, token retrieval and synchronous and asynchronous commands. The constructor resets the
 * static ServerUrl and CookieContainer so each test starts logged out, and Dispose stops the
 * server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

using CloudConf.Core;
using CloudConf.Stubs;

using Newtonsoft.Json;

using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// CloudConfService keeps its session in static members; xunit runs the tests of one class one at a time.
	/// </summary>
	public class CloudConfServiceTests : IDisposable
	{
		readonly AppServer server;

		public CloudConfServiceTests()
		{
			CloudConfService.ServerUrl = FreePrefix();
			CloudConfService.CookieContainer = null;
			server = new AppServer(CloudConfService.ServerUrl, new Dictionary<string, string> { ["ann@example.com"] = "secret" });
			server.Start();
		}

		public void Dispose()
		{
			server.Stop();
		}

		static string FreePrefix()
		{
			// Port 0 lets the OS choose a free port, which is read back and released for
			// HttpListener to use; HttpListener prefixes must end with a slash.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return $"http://127.0.0.1:{port}/";
		}

		static CookieCollection LogIn(string password, out string message)
		{
			return new CloudConfService().LogIn(new LoginViewModel { Email = "ann@example.com", Password = password }, out message);
		}

		/// <summary>
		/// Builds the cookie container the same way the login example does, for tests that need a
		/// session.
		/// </summary>
		static void LogInAsTheExampleDoes()
		{
			CloudConfService.CookieContainer = new CookieContainer();
			CloudConfService.CookieContainer.Add(LogIn("secret", out _));
		}

		[Fact]
		public void LogInGivesCookiesOnlyForTheRightPassword()
		{
			var cookies = LogIn("secret", out var message);
			Assert.NotNull(cookies["session"]);
			Assert.Equal("", message);

			// Set first so that the asserts below show a failed login resets the container to
			// null.
			CloudConfService.CookieContainer = new CookieContainer();
			Assert.Null(LogIn("wrong", out message));
			Assert.Equal("Wrong email or password", message);
			Assert.Null(CloudConfService.CookieContainer);

			// Once the server is stopped the connection is refused, and LogIn returns null with
			// the socket error text instead of throwing.
			server.Stop();
			Assert.Null(LogIn("secret", out message));
			Assert.Contains("refused", message);
		}

		[Fact]
		public void GetTokenNeedsASession()
		{
			// AppServer answers with HTTP 200 and puts Unauthorized inside its JSON envelope;
			// GetToken turns that into an exception carrying the envelope text.
			var error = Assert.Throws<UnauthorizedAccessException>(() => CloudConfService.GetToken(CloudConfService.ServerUrl));
			Assert.Equal("Not logged in", error.Message);
			Assert.Null(CloudConfService.CookieContainer);

			LogInAsTheExampleDoes();
			var token = CloudConfService.GetToken(CloudConfService.ServerUrl);
			Assert.False(string.IsNullOrEmpty(token));
			// Same session, same token: AppServer stores one token per session.
			Assert.Equal(token, CloudConfService.GetToken(CloudConfService.ServerUrl));
		}

		[Fact]
		public async Task SendCommandDecodesContentAndThrowsOnHttpError()
		{
			// AppServer's plain-text 404 body becomes the message of a plain Exception.
			var error = Assert.Throws<Exception>(() => CloudConfService.SendCommand<string>(CloudConfService.ServerUrl, "FastCode/Sync", new ClientData()));
			Assert.Contains("No such resource: /FastCode/Sync", error.Message);

			var sent = new FastCodeSyncResponse
			{
				SyncDate = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc),
				Templates = new List<TemplateModel> { new TemplateModel { Id = 5, Title = "Loop", Source = SourceType.FastCode } },
				DeletedTemplates = new List<int> { 3, 4 },
			};
			var host = FreePrefix();
			var listener = new HttpListener();
			listener.Prefixes.Add(host);
			listener.Start();
			var answer = Task.Run(() =>
			{
				var context = listener.GetContext();
				// Serialized twice: the envelope's content is itself a JSON string, which
				// SendCommand must decode into FastCodeSyncResponse.
				var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ResultData(JsonConvert.SerializeObject(sent), HttpStatusCode.OK)));
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			});

			var received = CloudConfService.SendCommand<FastCodeSyncResponse>(host, "FastCode/Sync", new ClientData());
			await answer;
			listener.Close();

			Assert.Equal(sent.SyncDate, received.SyncDate);
			Assert.Equal(new[] { 3, 4 }, received.DeletedTemplates);
			var template = Assert.Single(received.Templates);
			Assert.Equal((5, "Loop", SourceType.FastCode), (template.Id, template.Title, template.Source));
		}

		[Fact]
		public async Task SendCommandAsyncCallsBackWithResultOrBody()
		{
			LogInAsTheExampleDoes();
			var token = new TaskCompletionSource<string>();
			CloudConfService.SendCommandAsync<string>(CloudConfService.ServerUrl, "Account/GetToken", new ClientData(), token.SetResult, body => token.SetException(new Exception(body)));
			// WaitAsync makes a callback that never fires fail the test after ten seconds instead
			// of hanging it.
			Assert.Equal(CloudConfService.GetToken(CloudConfService.ServerUrl), await token.Task.WaitAsync(TimeSpan.FromSeconds(10)));

			var failure = new TaskCompletionSource<string>();
			// The callbacks are swapped here: a result fails the test, and the 404 body is
			// expected through the failure callback.
			CloudConfService.SendCommandAsync<string>(CloudConfService.ServerUrl, "Nowhere", new ClientData(), result => failure.SetException(new Exception(result)), failure.SetResult);
			Assert.Equal("No such resource: /Nowhere", await failure.Task.WaitAsync(TimeSpan.FromSeconds(10)));
		}
	}
}
