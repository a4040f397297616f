/*
 * Serializable summary of a resource with its team names, meeting count and online offer names.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class DeletedFkResource
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public List<string> Teams { get; set; }
        public int MeetingCount { get; set; }
        public List<string> OnlineOfferNames { get; set; }
    }
}
