/*
 * Query input made of a person id, a task type id and a variant deadline configuration id. The
 * first two are get-only, while the configuration id can be reassigned later.
 */
using System;

namespace Planner.Domain.Requests.InterviewDeadline
{
    [Serializable]
    public class HasPersonInterviewDeadlineWithTaskTypeVariantRequest
    {
        public Guid PersonId { get; }
        public Guid TaskTypeId { get; }
        public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

        public HasPersonInterviewDeadlineWithTaskTypeVariantRequest(Guid personId, Guid taskTypeId, Guid taskTypeVariantDeadlineConfigurationId)
        {
            PersonId = personId;
            TaskTypeId = taskTypeId;
            TaskTypeVariantDeadlineConfigurationId = taskTypeVariantDeadlineConfigurationId;
        }
    }
}
