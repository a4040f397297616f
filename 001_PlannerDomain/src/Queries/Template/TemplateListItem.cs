/*
 * Serializable list row that pairs a template name with its integer id.
 */
using System;

namespace Planner.Domain.Queries.Template
{
	[Serializable]
	public class TemplateListItem
	{
		public string Name { get; set; }
		public int TemplateId { get; set; }
	}
}
