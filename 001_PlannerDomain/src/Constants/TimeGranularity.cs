/*
 * Sets the default time step to 15 minutes, both as an int and as a TimeSpan.
 */
using System;

namespace Planner.Domain.Constants;

public static class TimeGranularity
{
    public static readonly int DefaultMinutes = 15;
    /// <summary>
    /// Static initializers run in text order, so DefaultMinutes must stay above this line; if it
    /// moved below, this TimeSpan would be built from 0.
    /// </summary>
    public static readonly TimeSpan DefaultTimeSpan = TimeSpan.FromMinutes(DefaultMinutes);
}
