/*
 * Returns the Guid of a created entity together with the changes made while creating it.
 */
using System;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public record CreationChangeResult( Guid CreatedId, ChangeResult ChangeResult );
