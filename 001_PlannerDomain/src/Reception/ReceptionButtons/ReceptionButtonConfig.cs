/*
 * Serializable input shape for a reception button with the same title, position and option fields
 * as ReceptionButton. It refers to online categories by a plain Guid list instead of link objects,
 * and it has no button id or audit fields.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Reception.ReceptionButtons
{
	[Serializable]
	public class ReceptionButtonConfig
	{
		public Guid ReceptionId { get; set; }
		public ReceptionButtonPositionEnum Position { get; set; }
		public string Title { get; set; }
		public string SubTitle { get; set; }
		public bool IsEnabled { get; set; }
		public bool AllowGuests { get; set; }
		public bool AllowGuestsAnonymity { get; set; }
		public bool AllowFutureBooking { get; set; }
		public List<Guid> OnlineCategoryIds { get; set; }
	}
}
