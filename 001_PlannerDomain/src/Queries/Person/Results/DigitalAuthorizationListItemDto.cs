/*
 * Serializable list row for one digital authorization: its id, name and
 * DigitalAuthorizationTypeEnum type, a primary identifier, the Rid value as given, and category
 * and task type variant names.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class DigitalAuthorizationListItemDto
	{
		public Guid DigitalAuthorizationId { get; set; }
		public string Name { get; set; }
		public DigitalAuthorizationTypeEnum Type { get; set; }
		public string PrimaryIdentifier { get; set; }
		public string Rid { get; set; }
		public string CategoryName { get; set; }
		public string TaskTypeVariantName { get; set; }
	}
}
