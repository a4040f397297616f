/*
 * Returns the Guids of created entities together with the changes made while creating them.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public record ListCreationChangeResult( IList<Guid> CreatedIds, ChangeResult ChangeResult );
