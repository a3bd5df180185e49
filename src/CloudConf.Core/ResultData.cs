/*
 * Reply envelope carrying an HTTP status, string content and protocol numbers.
 */
using System.Net;

namespace CloudConf.Core
{
	public class ResultData
	{
		/// <summary>
		/// Chains to the parameterless constructor so ServerProtocolNumber is also set to 2 here.
		/// </summary>
		public ResultData(string content, HttpStatusCode httpStatusCode)
			: this()
		{
			StatusCode = httpStatusCode;
			Content = content;
		}

		public ResultData()
		{ 
			ServerProtocolNumber = 2;
		}

		public HttpStatusCode StatusCode { get; set; }
		public string Content { get; set; }
		/// <summary>
		/// Static, so one value is shared by every instance, unlike ServerProtocolNumber.
		/// </summary>
		public static int ClientProtocolNumber = 2;
		public int ServerProtocolNumber { get; set; }
	}
}
