/*
 * Checks small value types and helpers: kroner/øre currency conversion, the JSON extension
 * methods, the minute-precision CalendarItemDateTime, the Period interval and TaskExclusion. Each
 * fact feeds fixed inputs and asserts results, edge cases and the exceptions raised on bad input.
 * CalendarItemDateTime is serialized both through Newtonsoft.Json, with the private Holder class
 * as a property container, and through System.Text.Json with its converter, and the two handle a
 * JSON null differently here.
 */
using System;
using Newtonsoft.Json;
using Planner.Domain;
using Planner.Domain.Extensions;
using Planner.Domain.Utils;
using Planner.Domain.ValueTypes;
using Xunit;

namespace Planner.Tests.Domain
{
    public class ValueTypeTests
    {
        /// <summary>
        /// Fixed reference day for the time-based tests.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 1, 13);

        [Fact]
        public void D18_Currency_ConvertsFormatsAndParses()
        {
            // 12.345 kroner is 1234.5 øre, which is rounded away from zero to 1235. The negative
            // case below gives -1235.
            Assert.Equal(1235, CurrencyConverter.KronerToOrer(12.345m));
            Assert.Equal(12.5m, CurrencyConverter.OrerToKroner(1250));
            // The display string uses a point and drops the trailing zero, while parsing takes a
            // comma as the decimal separator, so "12,50" gives 1250 øre.
            Assert.Equal("12.5", CurrencyConverter.OrerToDisplayString(1250));
            Assert.True(CurrencyConverter.TryParseDisplayString("12,50", out var orer));
            Assert.Equal(1250, orer);
            // Blank input to the nullable parser succeeds with null, while the non-nullable parser
            // rejects it.
            Assert.True(CurrencyConverter.TryParseDisplayStringNullable(" ", out var none));
            Assert.Null(none);
        }

        [Fact]
        public void D18_Currency_RoundsAwayFromZeroAndRejectsBadInput()
        {
            Assert.Equal(-1235, CurrencyConverter.KronerToOrer(-12.345m));
            Assert.Null(CurrencyConverter.KronerToOrer((decimal?)null));
            Assert.Null(CurrencyConverter.OrerToKroner((long?)null));
            Assert.Null(CurrencyConverter.OrerToDisplayString((long?)null));
            Assert.Equal(2000, CurrencyConverter.KronerToOrerInt(20m));

            // A failed parse returns false and leaves the out value at 0.
            Assert.False(CurrencyConverter.TryParseDisplayString("abc", out var bad));
            Assert.Equal(0, bad);
            Assert.False(CurrencyConverter.TryParseDisplayString(" ", out _));
            // A comma together with a point is rejected. "1,234" alone reads as 1.234 kroner,
            // which is 123.4 øre and rounds to 123.
            Assert.False(CurrencyConverter.TryParseDisplayString("1,234.50", out _));
            Assert.True(CurrencyConverter.TryParseDisplayString("1,234", out var grouped));
            Assert.Equal(123, grouped);

            Assert.False(CurrencyConverter.TryParseDisplayStringNullable("x", out var badNullable));
            Assert.Null(badNullable);
            Assert.True(CurrencyConverter.TryParseDisplayStringNullable("7", out var seven));
            Assert.Equal(700, seven);

            // int.MaxValue + 1 øre does not fit an int and throws. -21474836.49 kroner is
            // -2147483649 øre, one below int.MinValue, so that conversion throws too.
            Assert.Throws<OverflowException>(() => CurrencyConverter.OrerToInt(int.MaxValue + 1L));
            Assert.Throws<OverflowException>(() => CurrencyConverter.KronerToOrerInt(-21474836.49m));
        }

        [Fact]
        public void D19_ObjectExtensions_JsonHelpers()
        {
            // ToCamelCaseJson lowercases the first letter of property names, ToJson keeps them as
            // declared, and whitespace input to FromJson gives the type's default.
            Assert.Equal("{\"startTime\":1}", new { StartTime = 1 }.ToCamelCaseJson());
            Assert.Equal("{\"StartTime\":1}", new { StartTime = 1 }.ToJson());
            Assert.Equal(0, " ".FromJson<int>());
            Assert.Null(((object)null).ToJson());
        }

        [Fact]
        public void D19_ObjectExtensions_NullAndParseErrors()
        {
            // Null inputs give null in both directions, and malformed JSON throws a JsonException
            // or a subtype of it.
            Assert.Null(((object)null).ToCamelCaseJson());
            Assert.Null(((string)null).FromJson<string>());
            Assert.Equal(5, "5".FromJson<int>());
            Assert.ThrowsAny<JsonException>(() => "{not json".FromJson<int>());
        }

        [Fact]
        public void D20_CalendarItemDateTime_TruncatesToMinuteAndComparesWithDateTime()
        {
            // For 9:41:59.9 UTC the constructor drops the seconds and fractions, leaving 9:41, and
            // keeps the Utc kind.
            var utc = DateTime.SpecifyKind(Day.AddHours(9).AddMinutes(41).AddSeconds(59.9), DateTimeKind.Utc);
            var c = new CalendarItemDateTime(utc);
            Assert.Equal(Day.AddHours(9).AddMinutes(41), c.Value);
            Assert.Equal(DateTimeKind.Utc, c.Kind);

            // This is an implicit conversion from DateTime. The DateTime it is compared with keeps
            // its 30 seconds, so 10:00 is less than 10:00:30 and not equal to it. Only the
            // CalendarItemDateTime side is truncated.
            CalendarItemDateTime ten = Day.AddHours(10);
            Assert.True(ten < Day.AddHours(10).AddSeconds(30));
            Assert.False(ten == Day.AddHours(10).AddSeconds(30));

            // Newtonsoft reads a JSON null property as a value holding DateTime.MinValue instead
            // of failing.
            var fromJson = JsonConvert.DeserializeObject<Holder>("{\"At\":null}");
            Assert.Equal(DateTime.MinValue, fromJson.At.Value);
        }

        /// <summary>
        /// Property container, so Newtonsoft handles CalendarItemDateTime as a member rather than
        /// at the top level.
        /// </summary>
        private class Holder
        {
            public CalendarItemDateTime At { get; set; }
        }

        [Fact]
        public void D20_CalendarItemDateTime_NullableComparisonsArithmeticAndJson()
        {
            CalendarItemDateTime ten = Day.AddHours(10);
            DateTime? missing = null;
            // Comparisons against a null DateTime? are false for ordering and true for inequality,
            // following lifted-operator rules.
            Assert.False(missing < ten);
            Assert.False(ten >= missing);
            Assert.True(ten != missing);
            Assert.True((DateTime?)Day.AddHours(10) == ten);

            // Arithmetic results are truncated again: adding half a minute leaves 10:00, and
            // adding 2730 s (45.5 min) lands on 10:45.
            Assert.Equal(ten, ten.AddMinutes(0.5));
            Assert.Equal(Day.AddHours(10).AddMinutes(45), (ten + TimeSpan.FromSeconds(2730)).Value);
            // Subtracting a DateTime is not truncated: 10:00 minus 10:00:30 is -30 s.
            Assert.Equal(TimeSpan.FromSeconds(-30), ten - Day.AddHours(10).AddSeconds(30));
            // EndOfDay stops at 23:59 because the value holds only whole minutes.
            Assert.Equal(Day.AddHours(23).AddMinutes(59), ten.EndOfDay().Value);
            Assert.Equal(Day, ten.StartOfDay().Value);
            Assert.True(ten.CompareTo(ten.AddMinutes(1)) < 0);
            // Equals on a boxed value compares the truncated values, so 10:00:20 equals 10:00.
            Assert.True(ten.Equals((object)new CalendarItemDateTime(Day.AddHours(10).AddSeconds(20))));

            var json = JsonConvert.SerializeObject(new Holder { At = ten });
            Assert.Equal(ten, JsonConvert.DeserializeObject<Holder>(json).At);

            var options = new System.Text.Json.JsonSerializerOptions();
            options.Converters.Add(new CalendarItemDateTimeSystemTextJsonConverter());
            // The System.Text.Json converter truncates on read and writes an ISO 8601 string with
            // zero seconds. It throws on a JSON null instead of giving MinValue.
            var read = System.Text.Json.JsonSerializer.Deserialize<CalendarItemDateTime>("\"2026-01-13T09:41:59\"", options);
            Assert.Equal(Day.AddHours(9).AddMinutes(41), read.Value);
            Assert.Equal("\"2026-01-13T10:00:00\"", System.Text.Json.JsonSerializer.Serialize(ten, options));
            Assert.Throws<System.Text.Json.JsonException>(() => System.Text.Json.JsonSerializer.Deserialize<CalendarItemDateTime>("null", options));
        }

        [Fact]
        public void D21_Period_IntersectsAndRejectsReversedBounds()
        {
            // Periods that only meet at 10:00 do not intersect, and a start after the end throws
            // ArgumentException.
            var nineToTen = new Period(Day.AddHours(9), Day.AddHours(10));
            Assert.False(nineToTen.Intersects(new Period(Day.AddHours(10), Day.AddHours(11))));
            Assert.Throws<ArgumentException>(() => new Period(Day.AddHours(11), Day.AddHours(10)));
            Assert.StartsWith("Period { Start = ", nineToTen.ToString());
        }

        [Fact]
        public void D21_Period_OverlapEmptyPeriodsAndEquality()
        {
            var nineToEleven = new Period(Day.AddHours(9), Day.AddHours(11));
            // These outcomes match a strict test in which each period starts before the other
            // ends. A zero-length period at 10:00 inside 9–11 intersects, but one at 9:00 does
            // not, since 9 is not before 9.
            Assert.True(nineToEleven.Intersects(new Period(Day.AddHours(10), Day.AddHours(12))));
            Assert.True(new Period(Day.AddHours(10), Day.AddHours(10)).Intersects(nineToEleven));
            Assert.False(new Period(Day.AddHours(9), Day.AddHours(9)).Intersects(nineToEleven));

            var same = new Period(Day.AddHours(9), Day.AddHours(11));
            // Equality is by value: equal bounds give equal hashes, a different end makes periods
            // unequal, and an object that is not a Period is not equal.
            Assert.True(nineToEleven == same);
            Assert.Equal(nineToEleven.GetHashCode(), same.GetHashCode());
            Assert.True(nineToEleven != new Period(Day.AddHours(9), Day.AddHours(12)));
            Assert.False(nineToEleven.Equals((object)"x"));
            // ToString formats both DateTime values with default formatting, so the expected text
            // is built with the same interpolation.
            Assert.Equal($"Period {{ Start = {Day.AddHours(9)}, End = {Day.AddHours(11)} }}", nineToEleven.ToString());
        }

        [Fact]
        public void D22_TaskExclusion_EmptyDefaultAndGivenIds()
        {
            var id = Guid.NewGuid();
            // No ids, null, None and default all mean no exclusion: HasValue is false and
            // ExcludedIds is an empty sequence, not null.
            Assert.False(TaskExclusion.For().HasValue);
            Assert.Empty(default(TaskExclusion).ExcludedIds);
            Assert.False(TaskExclusion.None.HasValue);
            Assert.Empty(TaskExclusion.For(null).ExcludedIds);
            // A single id gives HasValue true and exactly that id.
            var one = TaskExclusion.For(id);
            Assert.True(one.HasValue);
            Assert.Equal(new[] { id }, one.ExcludedIds);
        }
    }
}
