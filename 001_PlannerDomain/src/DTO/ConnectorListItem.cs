/*
 * Serializable id and name pair for a list entry.
 */
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class ConnectorListItem
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
