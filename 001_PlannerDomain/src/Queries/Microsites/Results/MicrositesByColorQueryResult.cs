/*
 * Microsite id and name with an optional login type id.
 */
using System;

namespace Planner.Domain.Queries.Microsites.Results;

[Serializable]
public class MicrositesByColorQueryResult
{
    public Guid MicrositeId { get; set; }

    public string Name { get; set; }

    public int? MicrositeLoginTypeId { get; set; }
}
