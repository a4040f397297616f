/*
 * Criteria for finding the task groups to book through a given microsite type under a root
 * department, optionally narrowed by task type and variant. Every value except
 * ShouldIgnoreInterviewDeadlines is fixed at construction; that flag is false until set.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class GetTaskGroupsToBookForMicrositeTypeRequest
    {
        public GetTaskGroupsToBookForMicrositeTypeRequest(Guid rootDeparmentId, Guid? taskTypeId, Person person, MicrositeTypeEnum micrositeType, Guid? taskTypeVariantId)
        {
            RootDeparmentId = rootDeparmentId;
            TaskTypeId = taskTypeId;
            Person = person;
            MicrositeType = micrositeType;
            TaskTypeVariantId = taskTypeVariantId;
        }

        public Guid RootDeparmentId { get; }
        public Guid? TaskTypeId { get;  }
        public Guid? TaskTypeVariantId { get; }
        public Person Person { get;  }
        public MicrositeTypeEnum MicrositeType { get; }
        public bool ShouldIgnoreInterviewDeadlines { get; set; }
    }
}
