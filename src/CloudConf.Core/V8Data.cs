/*
 * Holds a version string as a property and the Data text as a field.
 */
namespace CloudConf.Core
{
	public class V8Data
	{
		public string V8DataVersion { get; set; }
		public string Data;
	}
}
