/*
 * Collects audit log entries and an affected-row count, and merges other results into one
 * instance; Combine mutates its first argument and returns it.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public class ChangeResult
{
    public static ChangeResult Empty => new();
    /// <summary>
    /// Checks only the log entries, so a result with affected rows but no entries still counts as
    /// empty.
    /// </summary>
    public bool IsEmpty => LogEntities.Count == 0;

    public List<LogEntity> LogEntities { get; } = new();

    public int NoOfAffectedRows { get; set; }


    public void MergeEntityChanges(IEnumerable<ChangeResult> otherChangeResults)
    {
        foreach (var otherChangeResult in otherChangeResults)
        {
            MergeEntityChanges(otherChangeResult);
        }
    }

    /// <summary>
    /// A null argument is skipped; entries are appended by reference and row counts are summed,
    /// e.g. 3 rows plus 2 rows gives 5.
    /// </summary>
    public void MergeEntityChanges(ChangeResult otherChangeResult)
    {
        if (otherChangeResult == null)
        {
            return;
        }

        LogEntities.AddRange(otherChangeResult.LogEntities);

        NoOfAffectedRows += otherChangeResult.NoOfAffectedRows;
    }

    public static ChangeResult Combine(ChangeResult changeResult, ChangeResult otherChangeResult,
        params ChangeResult[] additionalChangesResults)
    {
        changeResult.MergeEntityChanges(otherChangeResult);
        changeResult.MergeEntityChanges(additionalChangesResults);

        return changeResult;
    }
}
