/*
 * Wraps a DateTime so that every stored value is cut down to whole minutes, keeping its Kind, and
 * passes date parts, formatting and arithmetic through to the wrapped DateTime. Every method that
 * yields a new instance goes through the constructor, so each result is truncated again, and
 * TimeSpan results are differences of values that are already truncated. The comparison operators
 * accept this type, DateTime and DateTime? in either order. JSON reading and writing with
 * Newtonsoft.Json goes through the converter named in the attribute.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.ValueTypes;

/// <summary>
/// default(CalendarItemDateTime) never runs the constructor and holds DateTime.MinValue, which
/// already has zero seconds.
/// </summary>
[Serializable]
[JsonConverter(typeof(CalendarItemDateTimeJsonConverter))]
public readonly struct CalendarItemDateTime: IEquatable<CalendarItemDateTime>, IComparable<CalendarItemDateTime>, IFormattable
{
    public DateTime Value { get; }

    /// <summary>
    /// Drops seconds and sub-second ticks rather than rounding, so 09:41:59.900 becomes 09:41:00
    /// and not 09:42:00; Kind is passed through, so a Utc value stays Utc.
    /// </summary>
    public CalendarItemDateTime(DateTime value)
    {
        // Ensure we always have a minimum of minute precision when creating the value
        Value = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 0, value.Kind);
    }

    public DateTime Date => Value.Date;
    public int Year => Value.Year;
    public int Month => Value.Month;
    public int Day => Value.Day;
    public int Hour => Value.Hour;
    public int Minute => Value.Minute;
    public DayOfWeek DayOfWeek => Value.DayOfWeek;
    public TimeSpan TimeOfDay => Value.TimeOfDay;
    public DateTimeKind Kind => Value.Kind;

    // Methods returning new CalendarItemDateTime
    public CalendarItemDateTime Add(TimeSpan value) => new CalendarItemDateTime(Value.Add(value));
    /// <summary>
    /// Parts below a minute are lost on every call: AddMinutes(0.5) on 10:00 gives 10:00:30 inside,
    /// which the constructor cuts back to 10:00, so repeated small additions never move the value.
    /// </summary>
    public CalendarItemDateTime AddMinutes(double value) => new CalendarItemDateTime(Value.AddMinutes(value));
    public CalendarItemDateTime AddHours(double value) => new CalendarItemDateTime(Value.AddHours(value));
    public CalendarItemDateTime AddDays(double value) => new CalendarItemDateTime(Value.AddDays(value));
    public CalendarItemDateTime AddMonths(int months) => new CalendarItemDateTime(Value.AddMonths(months));
    public CalendarItemDateTime AddYears(int value) => new CalendarItemDateTime(Value.AddYears(value));
    public CalendarItemDateTime Subtract(TimeSpan value) => new CalendarItemDateTime(Value.Subtract(value));

    // Methods returning TimeSpan
    public TimeSpan Subtract(CalendarItemDateTime value) => Value.Subtract(value.Value);

    // Formatting methods
    public string ToShortTimeString() => Value.ToShortTimeString();
    public string ToShortDateString() => Value.ToShortDateString();
    public string ToLongDateString() => Value.ToLongDateString();
    /// <summary>
    /// Format strings and culture handling are those of DateTime.ToString, and without a provider
    /// the current culture applies.
    /// </summary>
    public string ToString(string format) => Value.ToString(format);
    public string ToString(string format, IFormatProvider formatProvider) => Value.ToString(format, formatProvider);
    public override string ToString() => Value.ToString();

    // Boundary methods
    public CalendarItemDateTime StartOfDay() => new CalendarItemDateTime(new DateTime(Year, Month, Day, 0, 0, 0, kind: Kind));
    /// <summary>
    /// Returns the last whole minute of the day, 23:59, not the final tick, so a raw DateTime of
    /// 23:59:30 on the same day compares greater than EndOfDay().
    /// </summary>
    public CalendarItemDateTime EndOfDay() => new CalendarItemDateTime(new DateTime(Year, Month, Day, 23, 59, 0, kind: Kind));

    // Conversion operators
    public static implicit operator CalendarItemDateTime(DateTime value) => new CalendarItemDateTime(value);
    /// <summary>
    /// Together with the implicit conversion from DateTime, a round trip from DateTime to this type
    /// and back silently drops seconds: 14:05:30 comes back as 14:05:00.
    /// </summary>
    public static implicit operator DateTime(CalendarItemDateTime value) => value.Value;

    // Equality operators
    public static bool operator ==(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value == right.Value;
    public static bool operator !=(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value != right.Value;
    public static bool operator <(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value < right.Value;
    public static bool operator >(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value > right.Value;
    public static bool operator <=(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value <= right.Value;
    public static bool operator >=(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value >= right.Value;

    /// <summary>
    /// The mixed operators compare against the DateTime as given, without truncating it: a value at
    /// 10:00 == a DateTime of 10:00:30 is false, and &lt; is true.
    /// </summary>
    public static bool operator ==(CalendarItemDateTime left, DateTime right) => left.Value == right;
    public static bool operator !=(CalendarItemDateTime left, DateTime right) => left.Value != right;
    public static bool operator <(CalendarItemDateTime left, DateTime right) => left.Value < right;
    public static bool operator >(CalendarItemDateTime left, DateTime right) => left.Value > right;
    public static bool operator <=(CalendarItemDateTime left, DateTime right) => left.Value <= right;
    public static bool operator >=(CalendarItemDateTime left, DateTime right) => left.Value >= right;

    public static bool operator ==(DateTime left, CalendarItemDateTime right) => left == right.Value;
    public static bool operator !=(DateTime left, CalendarItemDateTime right) => left != right.Value;
    public static bool operator <(DateTime left, CalendarItemDateTime right) => left < right.Value;
    public static bool operator >(DateTime left, CalendarItemDateTime right) => left > right.Value;
    public static bool operator <=(DateTime left, CalendarItemDateTime right) => left <= right.Value;
    public static bool operator >=(DateTime left, CalendarItemDateTime right) => left >= right.Value;

    /// <summary>
    /// A null DateTime? makes ==, &lt;, &gt;, &lt;= and &gt;= false and != true, in either operand
    /// order, so null is neither before nor after any value.
    /// </summary>
    public static bool operator ==(DateTime? left, CalendarItemDateTime right) => left.HasValue && left.Value == right.Value;
    public static bool operator !=(DateTime? left, CalendarItemDateTime right) => !left.HasValue || left.Value != right.Value;
    public static bool operator <(DateTime? left, CalendarItemDateTime right) => left.HasValue && left.Value < right.Value;
    public static bool operator >(DateTime? left, CalendarItemDateTime right) => left.HasValue && left.Value > right.Value;
    public static bool operator <=(DateTime? left, CalendarItemDateTime right) => left.HasValue && left.Value <= right.Value;
    public static bool operator >=(DateTime? left, CalendarItemDateTime right) => left.HasValue && left.Value >= right.Value;

    public static bool operator ==(CalendarItemDateTime left, DateTime? right) => right.HasValue && left.Value == right.Value;
    public static bool operator !=(CalendarItemDateTime left, DateTime? right) => !right.HasValue || left.Value != right.Value;
    public static bool operator <(CalendarItemDateTime left, DateTime? right) => right.HasValue && left.Value < right.Value;
    public static bool operator >(CalendarItemDateTime left, DateTime? right) => right.HasValue && left.Value > right.Value;
    public static bool operator <=(CalendarItemDateTime left, DateTime? right) => right.HasValue && left.Value <= right.Value;
    public static bool operator >=(CalendarItemDateTime left, DateTime? right) => right.HasValue && left.Value >= right.Value;

    // Arithmetic operators
    public static TimeSpan operator -(CalendarItemDateTime left, CalendarItemDateTime right) => left.Value - right.Value;
    /// <summary>
    /// Adding a TimeSpan truncates the result, while subtracting a raw DateTime can yield a
    /// TimeSpan with seconds in it.
    /// </summary>
    public static CalendarItemDateTime operator +(CalendarItemDateTime left, TimeSpan right) => new CalendarItemDateTime(left.Value + right);
    public static CalendarItemDateTime operator -(CalendarItemDateTime left, TimeSpan right) => new CalendarItemDateTime(left.Value - right);
    public static TimeSpan operator -(DateTime left, CalendarItemDateTime right) => left - right.Value;
    public static TimeSpan operator -(CalendarItemDateTime left, DateTime right) => left.Value - right;

    /// <summary>
    /// DateTime equality compares ticks only, so a Utc value and a Local value with the same clock
    /// reading are equal and have the same hash code.
    /// </summary>
    public bool Equals(CalendarItemDateTime other) => Value == other.Value;
    public override bool Equals(object? obj) => obj is CalendarItemDateTime other && Equals(other);
    public override int GetHashCode() => Value.GetHashCode();
    public int CompareTo(CalendarItemDateTime other) => Value.CompareTo(other.Value);
}
