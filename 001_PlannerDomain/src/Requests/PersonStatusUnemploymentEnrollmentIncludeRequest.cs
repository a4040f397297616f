/*
 * One flag chooses whether an unemployment enrollment is loaded with its client category; it is
 * false by default.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request request for including additional data for unemployment enrollment objects
    /// </summary>
    [Serializable]
    public class PersonStatusUnemploymentEnrollmentIncludeRequest
    {
        public bool IncludeClientCategory { get; set; }
    }
}
