/*
 * Serializable culture entry: an id, a culture name and a display name.
 */
using System;

namespace Planner.Domain.Localization
{
	[Serializable]
	public class LocalizationCulture
	{
		public Guid LocalizationCultureId { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
	}
}
