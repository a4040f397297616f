/*
 * Immutable pairing of a task group reservation reference with its external id and the resource's
 * email and id, all set once by the primary constructor.
 */
namespace Planner.Domain.TaskGroupReservations;

using System;

[Serializable]
public class ExternalTaskGroupReservationReferenceDto(Guid externalTaskGroupReservationReferenceId, string externalId, string resourceEmail, Guid resourceId)
{
    public Guid ExternalTaskGroupReservationReferenceId { get; } = externalTaskGroupReservationReferenceId;
    public string ExternalId { get; } = externalId;
    public string ResourceEmail { get; } = resourceEmail;
    public Guid ResourceId { get; } = resourceId;
}
