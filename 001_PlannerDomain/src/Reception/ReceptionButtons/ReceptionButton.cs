/*
 * Serializable button configured for a reception. It has title, subtitle, position, enabled and
 * guest options, a future booking flag, audit fields, its owning Reception and its online category
 * module links.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Reception.ReceptionButtons
{
	[Serializable]
	public class ReceptionButton
	{
		public Guid ReceptionButtonId { get; set; }
		public Guid ReceptionId { get; set; }
		public string Title { get; set; }
		public string SubTitle { get; set; }
		public bool IsEnabled { get; set; }
		public bool AllowGuests { get; set; }
		public bool AllowGuestsAnonymity { get; set; }
		public bool AllowFutureBooking { get; set; }
		public ReceptionButtonPositionEnum Position { get; set; }
		public string CreatedBy { get; set; }
		public string ChangedBy { get; set; }
		public DateTime CreationTime { get; set; }
		/// <summary>
		/// Non-nullable, unlike Reception.ChangedTime, so it holds the default DateTime when never
		/// set.
		/// </summary>
		public DateTime ChangedTime { get; set; }

		public Reception Reception { get; set; }
		public List<OnlineCategoryModuleLink> OnlineCategoryModuleLinks { get; set; }
	}
}
