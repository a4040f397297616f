/*
 * Returns the ids of processed items, of any type T, together with the resulting changes.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public record ListProcessedChangeResult<T>( IList<T> ProcessedIds, ChangeResult ChangeResult );
