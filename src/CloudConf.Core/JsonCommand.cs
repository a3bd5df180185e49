/*
 * Command object whose public string fields all start empty instead of null.
 */
namespace CloudConf.Core
{
	public class JsonCommand
	{
		public string CommandName = "";
		public string SourcePath = "";
		public string SourceName = "";
		public string SourceKey = "";
		public string Text = "";
	}
}
