/*
 * Serializable list entry for one holiday, tied to a department id, with its team held as plain
 * text.
 */
using System;

namespace Planner.Domain.Holidays
{
	[Serializable]
	public class HolidaysListItem
	{
		public Guid HolidayId { get; set; }
		public string Name { get; set; }
		public DateTime Date { get; set; }
		public string Team { get; set; }
		public Guid DepartmentId { get; set; }
    }
}
