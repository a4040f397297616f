/*
 * Wraps a set of task ids to exclude, where no ids means nothing is excluded.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain;

[Serializable]
public readonly struct TaskExclusion
{
    private readonly Guid[] _taskIds;

    private TaskExclusion(Guid[] taskIds)
    {
        _taskIds = taskIds;
    }

    public static TaskExclusion For(params Guid[] taskIds)
    {
        return new TaskExclusion(taskIds);
    }
    
    public static TaskExclusion None => new(Array.Empty<Guid>());
    
    public bool HasValue => _taskIds is { Length: > 0 };

    /// <summary>
    /// A default struct or For(null) leaves the array null, so this returns an empty list.
    /// </summary>
    public IReadOnlyList<Guid> ExcludedIds => _taskIds ?? Array.Empty<Guid>();
}
