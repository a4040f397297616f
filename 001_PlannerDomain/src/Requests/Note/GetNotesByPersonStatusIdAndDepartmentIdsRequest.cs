/*
 * Fetches the notes for one person status within a list of departments. The include flags are
 * inherited from NoteIncludeRequest and set on the request itself.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.Note
{
    [Serializable]
    public class GetNotesByPersonStatusIdAndDepartmentIdsRequest : NoteIncludeRequest
    {
        public GetNotesByPersonStatusIdAndDepartmentIdsRequest(Guid personStatusId, List<Guid> departmentIds)
        {
            PersonStatusId = personStatusId;
            DepartmentIds = departmentIds;
        }

        public Guid PersonStatusId { get; }
        public List<Guid> DepartmentIds { get; }
    }
}
