/*
 * Request-state object whose ApiKey starts as Guid.Empty and whose ActionType selects between two
 * request kinds.
 */
using System;


namespace CloudConf.Core
{
	public class PageState
	{
		public PageState()
		{
			ApiKey = Guid.Empty;
		}
		public Guid ApiKey { get; set; }
		public string Controller { get; set; }
		public string Method { get; set; }
		public int Id { get; set; }
		public HttpRequestType ActionType { get; set; }
		public string Action { get; set; }
		public string ReturnUrl { get; set; }
		public string Model { get; set; }
	}
	/// <summary>
	/// HttpGet is 0 and HttpPost is 1, so an unset ActionType means HttpGet.
	/// </summary>
	public enum HttpRequestType
	{ 
		HttpGet,
		HttpPost
	}
}
