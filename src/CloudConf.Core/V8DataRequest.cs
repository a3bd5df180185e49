/*
 * Request made of six string properties: an API key, four version strings and the request text.
 */
namespace CloudConf.Core
{
	public class V8DataRequest
	{
		public string ApiKey { get; set; }
		public string ClientVersion { get; set; }
		public string ConfVersion { get; set; }
		public string PlatformVersion { get; set; }
		public string V8DataVersion { get; set; }
		public string Request { get; set; }
	}
}
