/*
 * Four string properties grouped as one data object, with no logic.
 */
namespace CloudConf.Core
{
	public class InspectData
	{
		public string Module { get; set; }
		public string ObjectAttributes { get; set; }
		public string Title { get; set; }
		public string Attributes { get; set; }
	}
}
