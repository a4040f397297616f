/*
 * Serializable pair of a resource id and its email for a resource subscribed to Outlook sync.
 */
using System;

namespace Planner.Domain.Queries.Resources.ResourcesSubscribedForOutlookSync
{
	[Serializable]
	public class ResourceSubscribedForOutlookSync
	{
		public Guid ResourceId { get; set; }
		public string Email { get; set; }
	}
}
