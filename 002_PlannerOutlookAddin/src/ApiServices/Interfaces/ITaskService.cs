/*
 * A contract for task bookings that covers creation, cancellation, call-up, updates, moves and
 * lookups. Creation and the changes run synchronously, and creation returns a Guid; only fetching
 * a task and checking a new time slot return Tasks.
 */
using Planner.Domain.DTO;
using Planner.Domain.Requests;
using System;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskService
    {
        Guid CreateReservedTask(CreateBookingRequest createBookingRequest);

        Guid CreateCalledTask(CreateBookingRequest createBookingRequest);

        void CancelTask(CancelBookingByCaseworkerRequest cancelTaskRequest);

        Task<TaskDto> GetTaskById(Guid taskId);

        void CallUpTask(Guid taskId);

        void UpdateTask(UpdateBookingRequest updateRequest);

        Task<bool> IsNewStartAndEndTimeAvailableAsync(Guid taskId, DateTime newStartTime, DateTime newEndTime);

        void MoveBooking(MoveBookingRequest moveBookingRequest);
    }
}
