/*
 * Returns the long id of a created entity together with the changes made while creating it.
 */
using System;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public record CreationSequentialChangeResult( long CreatedId, ChangeResult ChangeResult );
