/*
 * Serializable answer listing resource ids, with an optional task id.
 */
using System.Collections.Generic;
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class BookingOptionResponse
{
    public List<Guid> ResourceIds { get; set; }
    public Guid? TaskId { get; set; }
}
