/*
 * Plain request envelope with two string slots, PageState and InputData, posted as JSON body.
 */
namespace CloudConf.Core
{
	public class ClientData
	{
		public string PageState { get; set; }
		public string InputData { get; set; }
	}
}
