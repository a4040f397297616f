/*
 * Video conference type id and name.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class VideoConferenceType
{
    public Guid VideoConferenceTypeId { get; set; }
    public string Name { get; set; }
}
