/*
 * Event payload whose Title and Message start empty while the remaining string properties start
 * null.
 */
namespace CloudConf.Core
{
	public class EventData
	{
		public string Title { get; set; }
		public string Message { get; set; }
		public string EventType { get; set; }
		public string AppId { get; set; }
		public string FileUrl { get; set; }
		public string FileName { get; set; }
		public EventData()
		{
			Title = "";
			Message = "";
		}
	}
}
