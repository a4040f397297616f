/*
 * Bundles a task, a person, the service provider, the root department and keyed meeting capacities
 * as the input for checking whether a citizen can be called in to a common meeting; the
 * constructor only copies its arguments.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class CallInCitizensToCommonMeetingsValidationRequest
{
    public Task Task { get; set; }
    public Person Person { get; set; }
    public ServiceProviderEnum ServiceProvider { get; set; }
    public Guid RootDepartmentId { get; set; }
    public Dictionary<Guid?, TaskCapacityForMeetingSummary> TaskCapacities { get; set; }

    public CallInCitizensToCommonMeetingsValidationRequest(
        Task task,
        Person person,
        ServiceProviderEnum serviceProvider,
        Guid rootDepartmentId,
        Dictionary<Guid?, TaskCapacityForMeetingSummary> taskCapacities)
    {
        Task = task;
        Person = person;
        ServiceProvider = serviceProvider;
        RootDepartmentId = rootDepartmentId;
        TaskCapacities = taskCapacities;
    }
}
