/*
 * Declares resource queries: meeting rooms bookable for a department in a start/end window, with
 * an optional task id that ResourceService sends as excludeTaskId, and a resource's phone number
 * under a department.
 */
using Planner.OutlookAddin.DomainObjects;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IResourceService
    {
        Task<List<ResourceViewModel>> GetBookableMeetingRoomsByDepartmentIdAsync(Guid departmentId, DateTime startTime, DateTime endTime, Guid? taskId);

        Task<string> GetResourcePhoneNumberAsync(Guid resourceId, Guid departmentId);
    }
}
