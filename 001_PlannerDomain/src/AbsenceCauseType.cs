/*
 * Declares a serializable class with no members, so it carries no data.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class AbsenceCauseType
    {
    }
}
