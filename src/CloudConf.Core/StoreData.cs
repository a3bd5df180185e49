/*
 * Data holder whose string fields start empty and whose AppId starts at 0.
 */
namespace CloudConf.Core
{
	public class StoreData
	{
		public int AppId;
		public string FileName  = "";
		public string Url = "";
		public string ExtData = "";
	}
}
