/*
 * Serializable lookup of a client application by a short id and name.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class CreatedByClientApplication
    {
        public short CreatedByClientApplicationId { get; set; }
        public string Name { get; set; }
    }
}
