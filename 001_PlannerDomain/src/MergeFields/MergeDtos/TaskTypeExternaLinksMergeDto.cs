/*
 * Pairs an external id string with the external system it belongs to.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskTypeExternaLinksMergeDto
	{
		public string ExternalId { get; set; }
		public ExternalSystemEnum ExternalSystem { get; set; }
	}
}
