/*
 * Decides whether an update request differs from the stored task by comparing fields, meeting
 * rooms and participants.
 */
using Planner.Domain.DTO;
using Planner.Domain.Requests;
using Planner.OutlookAddin.Helpers.Interfaces;
using System.Linq;

namespace Planner.OutlookAddin.Helpers
{
    public class TaskHelper : ITaskHelper
    {
        /// <summary>
        /// Returns false only when every field matches. A null PersonGroup gives a null id to
        /// compare with the request. Rooms and participants are checked for containment in both
        /// directions, so order and duplicates do not matter: rooms [A, B] against [B, A, A] count
        /// as unchanged. Participants are matched by PersonStatusId alone.
        /// </summary>
        public bool HasTaskChanged(TaskDto task, UpdateBookingRequest request)
        {
            // If there is no changes.
            if (
                task.Title == request.Title &&
                task.Description == request.Description &&
                task.StartTime == request.StartDateTime &&
                task.EndTime == request.EndDateTime &&
                task.DepartmentId == request.DepartmentId &&
                task.PersonGroup?.PersonGroupId == request.PersonGroupId &&
                task.MeetingRoomIds.TrueForAll(mri => request.SecondaryResources.Any(secondaryResourceId => secondaryResourceId == mri)) &&
                request.SecondaryResources.TrueForAll(secondaryResourceId => task.MeetingRoomIds.Any(mri => secondaryResourceId == mri)) &&
                task.Persons.TrueForAll(
                    p => request.Participants.Any(psi => p.PersonStatusId == psi.PersonStatusId)) &&
                request.Participants.TrueForAll(psi => task.Persons.Any(p => p.PersonStatusId == psi.PersonStatusId)))
            {
                return false;
            }
            return true;
        }
    }
}
