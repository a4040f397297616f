/*
 * Resource with name, email and external system links; the list is null unless set.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class Resource
{
    public Guid ResourceId { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public List<ExternalSystemLink> ExternalSystemLinks { get; set; }
}
