/*
 * Template record with identity, text, social counters, dates and a SourceType origin, used in
 * FastCodeSyncResponse.Templates. Users starts as an empty list, but Tags stays null until it is
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace CloudConf.Core
{
	public class TemplateModel
	{
		public int Id { get; set; }
		public string Title { get; set; }
		public List<string> Tags { get; set; }
		public string Description { get; set; }
		public string Text { get; set; }
		public bool Public { get; set; }
		public string UserName { get; set; }
		public string Uid { get; set; }
		public int ForumId { get; set; }
		public List<string> Users { get; set; } = new List<string>();
		public int ProjectId { get; set; }
		public bool Closed { get; set; }
		public int StatusId { get; set; }
		public int CommentsCount { get; set; }
		public DateTime PostDate { get; set; }
		public DateTime ChangeDate { get; set; }
		public int UsersCount { get; set; }
		public int LikesCount { get; set; }
		public bool AlreadyLiked { get; set; }
		public string UserId { get; set; }
		public float Score { get; set; }
		public SourceType Source { get; set; }
		public string SourcePath { get; set; }
		public int ForumListId { get; set; }

		/// <summary>
		/// Only Title, Description, Text and UserName get empty-string defaults, while Uid, UserId
		/// and SourcePath can still be null.
		/// </summary>
		public TemplateModel()
		{
			Title = "";
			Description = "";
			Text = "";
			UserName = "";
		}

	}
}
