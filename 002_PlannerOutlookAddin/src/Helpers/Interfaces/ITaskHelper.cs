/*
 * Reports as a bool whether a TaskDto differs from an UpdateBookingRequest.
 */
using Planner.Domain.DTO;
using Planner.Domain.Requests;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface ITaskHelper
    {
        bool HasTaskChanged(TaskDto task, UpdateBookingRequest request);
    }
}
