/*
 * Abstract base that holds the filters shared by common-task queries. Subclasses set type,
 * variant, department and group, while TaskStatusId stays publicly settable.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public abstract class GetCommonTasksBaseRequest
    {
        public Guid TaskTypeId { get; protected set; }
        public Guid? TaskTypeVariantId { get; protected set; }
        public Guid DepartmentId { get; protected set; }
        public Guid? TaskGroupId { get; protected set; }
        public Guid? TaskStatusId { get; set; }
    }
}
