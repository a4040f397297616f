/*
 * Serializable result that wraps one resource's id and email; Resource stays null until it is
 * assigned.
 */
using System;

namespace Planner.Domain.Queries.Resources.OutlookNotifications
{
	[Serializable]
	public class ResourceByEmailDto
	{
		public Guid ResourceId { get; set; }

		public string Email { get; set; }
	}

	[Serializable]
	public class ResourceByEmailResult
	{
		public ResourceByEmailDto Resource { get; set; }
	}
}
