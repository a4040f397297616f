/*
 * Immutable serializable pair of a room resource id and a name; the constructor sets both because
 * neither property has a setter.
 */
using System;

namespace Planner.Domain.Queries.Resources.AvailableRoomsForTimeslotAndDeparment
{
	[Serializable]
	public class AvailableRoomsForTimeslotAndDeparmentResponseModel
	{
		public AvailableRoomsForTimeslotAndDeparmentResponseModel(Guid resourceId, string name)
		{
			ResourceId = resourceId;
			Name = name;
		}

		public Guid ResourceId { get; }
		public string Name { get; }
	}
}
