/*
 * Sync reply holding a new SyncDate, changed templates, integer ids of deleted templates, and a
 * count.
 */
using System;
using System.Collections.Generic;

namespace CloudConf.Core
{
	public class FastCodeSyncResponse
	{
		public DateTime SyncDate { get; set; }
		public List<TemplateModel> Templates { get; set; }
		public List<int> DeletedTemplates { get; set; }
		public int TemplatesCount { get; set; }
	}
}
