/*
 * Immutable serializable query whose record number is set once through the constructor.
 */
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class GetRecordIdByRecordNumberQuery
{
    public GetRecordIdByRecordNumberQuery(long recordNumber)
    {
        RecordNumber = recordNumber;
    }

    public long RecordNumber { get; }
}
