/*
 * Filters interview deadlines by whether they have a task type variant and by any number of
 * statuses, with include options.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.InterviewDeadline
{
    [Serializable]
    public class GetInterviewDeadlinesRequest
    {
        /// <summary>
        /// Because statusEnums is params, a call with no statuses stores an empty array rather than
        /// null. Passing null explicitly stores null.
        /// </summary>
        public GetInterviewDeadlinesRequest(bool? hasTaskTypeVariant, InterviewDeadlineIncludeRequest includeRequest, params InterviewDeadlineStatusEnum[] statusEnums)
        {
            HasTaskTypeVariant = hasTaskTypeVariant;
            IncludeRequest = includeRequest;
            StatusEnums = statusEnums;
        }
        
        // If this is null, it means that GetInterviewDeadlines will return both interviewDeadlines with and without TaskTypeVariants
        public bool? HasTaskTypeVariant { get;  }
        
        public InterviewDeadlineIncludeRequest IncludeRequest { get;  }
        
        public InterviewDeadlineStatusEnum[] StatusEnums { get;  }
    }
}
