/*
 * Flags that choose which reception data a query loads; both default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ReceptionIncludeRequest
    {
        public bool IncludeReceptionQueues { get; set; }
        public bool IncludeEnabledReceptionButtons { get; set; }
    }
}
