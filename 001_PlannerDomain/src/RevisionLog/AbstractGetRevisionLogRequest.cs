/*
 * Base request carrying one boolean switch per related item that a revision log query can include
 * alongside each entry. The items are task, person, resource, log type, district, info screen,
 * task template, reception queue, department, creator, interview deadline and its task type. Every
 * switch defaults to false. The by-id, by-task and search requests inherit them.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class AbstractGetRevisionLogRequest
    {
        public bool IncludeTask { get; set; }
        public bool IncludePerson { get; set; }
        public bool IncludeResource { get; set; }
        public bool IncludeRevisionLogType { get; set; }
        public bool IncludeDistrict { get; set; }
        public bool IncludeInfoScreen { get; set; }
        public bool IncludeTaskTemplate { get; set; }
        public bool IncludeReceptionQueue { get; set; }
        public bool IncludeDepartment { get; set; }
        public bool IncludeCreatedBy { get; set; }
        public bool IncludeInterviewDeadline { get; set; }
        public bool IncludeInterviewDeadlineTaskType { get; set; }
    }
}
