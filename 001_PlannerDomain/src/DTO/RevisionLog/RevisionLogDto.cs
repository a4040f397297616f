/*
 * One revision log row for display: a string id, time, user, citizen name, log type and
 * description.
 */
using System;

namespace Planner.Domain.DTO.RevisionLog
{
    [Serializable]
    public class RevisionLogDto
    {
        public string RevisionLogId { get; set; }
        public DateTime Date { get; set; }
        public string User { get; set; }
        public string CitizenName { get; set; }
        public string LogType { get; set; }
        public string Description { get; set; }
    }
}
