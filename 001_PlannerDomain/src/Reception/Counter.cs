/*
 * Serializable counter with an id, a current integer number and an integer version.
 */
using System;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class Counter
	{
		public Guid Id { get; set; }
		public int Number { get; set; }
		public int Version { get; set; }
	}
}
