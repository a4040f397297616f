/*
 * Serializable queue row for a reception, with the reception's name, the queue name, description
 * and prefix, start and end numbers, a digit count and the number of connected online offers.
 */
using System;

namespace Planner.Domain.ReceptionQueues
{
	[Serializable]
	public class ReceptionQueueDto
	{
		public Guid ReceptionQueueId { get; set; }
		public Guid ReceptionId { get; set; }
		public string ReceptionName { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Prefix { get; set; }
		public int StartNumber { get; set; }
		public int EndNumber { get; set; }
		public int Digits { get; set; }
		public int NumberOfOnlineOffersConnected { get; set; }
	}
}
