/*
 * Serializable text message of a MessageType that belongs to one reception through ReceptionId.
 */
using System;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class Message
	{
		public Guid Id { get; set; }
		public string Text { get; set; }
		public MessageType Type { get; set; }

		public Guid ReceptionId { get; set; }
	}
}
