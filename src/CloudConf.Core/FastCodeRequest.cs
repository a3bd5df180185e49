/*
 * Search request carrying a search string plus six independent boolean filter flags.
 */
namespace CloudConf.Core
{
	public class FastCodeRequest
	{
		public string SearchString { get; set; }
		public bool Favorites { get; set; }
		public bool Bsp { get; set; }
		public bool Edu { get; set; }
		public bool Store { get; set; }
		public bool Sandbox { get; set; }
		public bool Qa { get; set; }
	}
}
