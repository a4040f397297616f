/*
 * Adds a list of person status ids, null until set, to the inherited task group include options.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class PersonBookableTaskGroupsRequest : TaskGroupIncludeRequest
    {
        public List<Guid> PersonStatusIds { get; set; }
    }
}
