/*
 * Enumeration of source kinds: the named members take 0 through 8 in order, and None is explicitly
 * -1.
 */
namespace CloudConf.Core
{
	public enum SourceType
	{
		Configuration,
		FastCode,
		Bsp,
		Files,
		Store,
		ConfigurationFiles,
		Module,
		Scripts,
		ScriptsGroup,
		None = -1
	}
}
