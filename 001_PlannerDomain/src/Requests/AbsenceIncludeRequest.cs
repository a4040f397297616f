/*
 * Three independent flags, all false by default, each asking for one related part of an absence.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class AbsenceIncludeRequest
    {
        public bool IncludeAbsenceType { get; set; }
        public bool IncludeAbsenceCause { get; set; }
        public bool IncludeUnemploymentStatus { get; set; }
    }
}
