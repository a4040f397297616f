/*
 * Read-only view of one task group reservation: its time span, its title and the external
 * references attached to it, all set by the primary constructor.
 */
namespace Planner.Domain.TaskGroupReservations;

using System;
using System.Collections.Generic;

[Serializable]
public class TaskGroupReservationWithExternalReferencesDto(Guid taskGroupReservationId, DateTime from, DateTime to, string title, List<ExternalTaskGroupReservationReferenceDto> externalTaskGroupReservationReferences)
{
    public Guid TaskGroupReservationId { get; } = taskGroupReservationId;
    public DateTime From { get; } = from;
    public DateTime To { get; } = to;
    public string Title { get; } = title;
    /// <summary>
    /// Only the property is get-only; the list passed in is stored as given, so its items can still
    /// change.
    /// </summary>
    public List<ExternalTaskGroupReservationReferenceDto> ExternalTaskGroupReservationReferences { get; } = externalTaskGroupReservationReferences;
}
