/*
 * Single-date request object holding the SyncDate value sent for synchronization.
 */
using System;

namespace CloudConf.Core
{
	public class FastCodeSyncRequest
	{
		public DateTime SyncDate { get; set; }
	}
}
