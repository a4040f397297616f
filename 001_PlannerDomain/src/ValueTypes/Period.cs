/*
 * Holds a start and an end DateTime that the constructor keeps in order, with an overlap test and
 * value equality over both ends. ToString gives the same shape as the text a C# record generates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Planner.Domain.ValueTypes;

[Serializable]
public readonly struct Period: IEquatable<Period>
{
    private readonly DateTime _start;
    public DateTime Start => _start;

    private readonly DateTime _end;
    public DateTime End => _end;

    public Period(DateTime start, DateTime end)
    {
        // Equal start and end are allowed and give an empty period; default(Period) skips this
        // check, but both of its ends are DateTime.MinValue.
        if (start > end) { throw new ArgumentException("End must be greater than or equal to Start.", nameof(end)); }

        _start = start;
        _end = end;
    }

    /// <summary>
    /// Ends are exclusive, so 09:00–10:00 and 10:00–11:00 do not intersect. An empty period at
    /// 10:00 intersects 09:00–11:00, but one at 09:00 does not, because 09:00 &gt; 09:00 is false.
    /// </summary>
    public bool Intersects(Period other) => Start < other.End && End > other.Start;

    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("Period");
        sb.Append(" { ");
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }

        sb.Append('}');
        return sb.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Start = ");
        builder.Append((object?) Start);
        builder.Append(", End = ");
        builder.Append((object?) End);
        return true;
    }

    public static bool operator !=(Period left, Period right) => !(left == right);

    public static bool operator ==(Period left, Period right) => left.Equals(right);

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    public override int GetHashCode() => -1521134295 * EqualityComparer<DateTime>.Default.GetHashCode(_start) + EqualityComparer<DateTime>.Default.GetHashCode(_end);

    public override bool Equals(object obj) => obj is Period && Equals((Period) obj);

    /// <summary>
    /// DateTime equality compares ticks only, so Kind affects neither equality nor the hash.
    /// </summary>
    public bool Equals(Period other) => EqualityComparer<DateTime>.Default.Equals(_start, other._start) && EqualityComparer<DateTime>.Default.Equals(_end, other._end);
}
