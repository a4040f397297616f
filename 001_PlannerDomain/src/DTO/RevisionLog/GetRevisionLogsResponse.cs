/*
 * Pairs a list of revision log entries with a Count that is set separately rather than taken from
 * Logs.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.RevisionLog
{
    [Serializable]
    public class GetRevisionLogsResponse
    {
        public int Count { get; set; }
        public List<RevisionLogDto> Logs { get; set; }
    }
}
