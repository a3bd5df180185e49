/*
 * Sends JSON POST requests to a remote server and unwraps replies from a ResultData envelope,
 * whose own StatusCode and Content carry the application-level result separately from the HTTP
 * status. Session cookies live in the static CookieContainer shared by all calls. SendCommand and
 * SendCommandAsync reuse it, and SendCommand stores it back after an inner OK or clears it
 * otherwise. Payloads come back either as a raw string through GetValue or deserialized into T
 * with Json.NET.
 */
using System;
using System.Net;

using Newtonsoft.Json;

using RestSharp;

namespace CloudConf.Core
{
	public class CloudConfService
	{
		public static CookieContainer CookieContainer;
		public static string ServerUrl = "https://app-server.example";
		public static string WebSocketUrl = "wss://app-server.example";
		public static string Token { get; set; }
		/// <summary>
		/// Logs in with a fresh cookie container and returns the cookies for the response URI
		/// instead of storing them in the shared field. On failure it returns null and sets message
		/// from the envelope or the transport error.
		/// </summary>
		public CookieCollection LogIn(LoginViewModel loginViewModel, out string message)
		{
			var request = new RestRequest();
			message = "";
			request.Resource = "Account/ClientLogin";
			request.Method = Method.POST;
			request.RequestFormat = DataFormat.Json;
			request.AddBody(loginViewModel);

			var client = new RestClient(ServerUrl);
			client.CookieContainer = new CookieContainer();
			var result = client.Execute<ResultData>(request);
			if (result.StatusCode == HttpStatusCode.OK)
			{
				if (result.Data.StatusCode == HttpStatusCode.OK)
				{
					return client.CookieContainer.GetCookies(result.ResponseUri);
				}
				else
				{
					CookieContainer = null;
					message = result.Data.Content;
					return null;
				}
			}
			else
			{
				message = result.ErrorMessage;
				return null;
			}
		}
		/// <summary>
		/// Both failure kinds throw. A non-OK HTTP status raises Exception with the error and body.
		/// A non-OK envelope status clears the shared cookies and raises
		/// UnauthorizedAccessException carrying the envelope content.
		/// </summary>
		public static T SendCommand<T>(string host, string resource, ClientData command)
		{
			var request = new RestRequest();
			request.Resource = resource;
			request.Method = Method.POST;
			request.RequestFormat = DataFormat.Json;
			request.AddBody(command);

			var client = new RestClient(host);
			if (CookieContainer != null)
			{
				client.CookieContainer = CookieContainer;
			}
			else
			{
				client.CookieContainer = new CookieContainer();
			}
			IRestResponse<ResultData> response = client.Execute<ResultData>(request);
			T result;

			if (response.StatusCode == HttpStatusCode.OK)
			{
				if (response.Data.StatusCode == HttpStatusCode.OK)
				{
					CookieContainer = client.CookieContainer;
				}
				else
				{

					CookieContainer = null;
					throw new UnauthorizedAccessException(response.Data.Content);
				}
				
				// For T == string, Content is returned as-is instead of being parsed as JSON.
				if (typeof(T) == typeof(string))
				{
					return GetValue<T>(response.Data.Content);
				}
				try
				{
					result = JsonConvert.DeserializeObject<T>(response.Data.Content);
				}
				catch (Exception ex)
				{
					// The raw response body is appended so the failing payload is visible in the
					// error.
					throw new Exception(ex.ToString() + response.Content);
				}
			}
			else
			{
				throw new Exception(response.ErrorMessage + " " + response.Content);
			}
			return result;
		}
		public static void SendCommandAsync<T>(string host, string resource, ClientData command, Action<T> successAction, Action<string> failAction)
		{
			var request = new RestRequest();
			request.Resource = resource;
			request.Method = Method.POST;
			request.RequestFormat = RestSharp.DataFormat.Json;
			request.AddBody(command);

			var client = new RestClient(ServerUrl);
			if (CookieContainer != null)
			{
				client.CookieContainer = CookieContainer;
			}
			else
			{
				client.CookieContainer = new CookieContainer();
			}

			client.ExecuteAsync(request, response =>
			{
				if (response.StatusCode == HttpStatusCode.OK)
				{
					var deserializedObject = JsonConvert.DeserializeObject<ResultData>(response.Content);
					// The body is parsed twice: first into ResultData, then its Content into T,
					// unless T is string.
					successAction.Invoke(typeof(T) == typeof(string) ? GetValue<T>(deserializedObject.Content) : JsonConvert.DeserializeObject<T>(deserializedObject.Content));
				}
				else
				{
					failAction.Invoke(response.Content);
				}
			});
		}

		static void Callback(IRestResponse restResponse)
		{

		}


		/// <summary>
		/// Convert.ChangeType performs the cast, so for string it returns the same text.
		/// </summary>
		public static T GetValue<T>(string value)
		{
			return (T)Convert.ChangeType(value, typeof(T));
		}
		/// <summary>
		/// Goes through SendCommand's string path, so the token is the envelope's Content text.
		/// </summary>
		public static string GetToken(string host)
		{
			return SendCommand<string>(host, "Account/GetToken", new ClientData
			{
				InputData = JsonConvert.SerializeObject("")
			});
		}
	}
}
