/*
 * Serializable query holding a single task order record id.
 */
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class GetCaseDataQuery
{
    public long TaskOrderRecordId { get; set; }
}
