/*
 * Checks DefaultCalendarCookie, which holds a calendar date, a scheduler view type and lists of
 * department and resource ids, fills them from query-style strings, and serialises them to a
 * base64 string. TrySet methods return false on bad input and keep the previous value, while a
 * clear flag lets blank input empty a list; the tests also cover which failures throw instead.
 */
using System;
using Planner.Domain.DTO.CookieModels;
using Xunit;

namespace Planner.Tests.Domain
{
    public class CookieTests
    {
        /// <summary>
        /// Random ids shared by all tests; only their identity and order matter to the assertions.
        /// </summary>
        private static readonly Guid A = Guid.NewGuid();
        private static readonly Guid B = Guid.NewGuid();

        [Fact]
        public void D37_CalendarCookie_ParsesQueryValuesAndRoundTrips()
        {
            var cookie = new DefaultCalendarCookie(new DateTime(2026, 1, 1));
            // Dates use the compact yyyyMMdd form; dashed text and an out-of-range month are
            // rejected.
            Assert.True(cookie.TrySetDate("20260113"));
            Assert.Equal(new DateTime(2026, 1, 13), cookie.Date);
            Assert.True(cookie.TrySetMeetingRooms($"{A},{B}", false));
            // An empty list returns false and keeps the two rooms set just before.
            Assert.False(cookie.TrySetMeetingRooms("", false));
            Assert.Equal(new[] { A, B }, cookie.MeetingRooms);
            Assert.True(cookie.TrySetSchedulerViewType("2"));

            // Rebuilding from the base64 string restores date, rooms and view type, and the
            // never-set departments come back as an empty list.
            var copy = new DefaultCalendarCookie(cookie.GetBase64String());
            Assert.Equal(cookie.Date, copy.Date);
            Assert.Equal(new[] { A, B }, copy.MeetingRooms);
            Assert.Equal(2, copy.SchedulerViewType);
            Assert.Empty(copy.DepartmentIds);
        }

        [Fact]
        public void CalendarCookie_RejectsBadInputAndKeepsState()
        {
            var cookie = new DefaultCalendarCookie(new DateTime(2026, 1, 1));
            Assert.False(cookie.TrySetDate("2026-01-13"));
            Assert.False(cookie.TrySetDate("20261301"));
            Assert.Equal(new DateTime(2026, 1, 1), cookie.Date);
            Assert.False(cookie.TrySetSchedulerViewType("week"));
            Assert.Equal(0, cookie.SchedulerViewType);

            Assert.True(cookie.TrySetDepartmentId(A.ToString()));
            Assert.False(cookie.TrySetDepartmentId("not-a-guid"));
            Assert.Equal(new[] { A }, cookie.DepartmentIds);

            // Undecodable base64 and non-guid caseworker ids throw FormatException, whereas a bad
            // department id only returns false.
            Assert.Throws<FormatException>(() => new DefaultCalendarCookie("%%not base64%%"));
            Assert.Throws<FormatException>(() => cookie.TrySetCaseworkers("x,y", false));
        }

        [Fact]
        public void CalendarCookie_ListsJoinClearAndUnion()
        {
            var cookie = new DefaultCalendarCookie(DateTime.Today);
            // Ids separated by a comma and a space are trimmed, then rejoined with a bare comma.
            cookie.SetDepartmentIds($"{A}, {B}");
            Assert.Equal($"{A},{B}", cookie.GetDepartmentIdsAsString());
            cookie.SetDepartmentIds(" ");
            Assert.Empty(cookie.DepartmentIds);
            // Assigning null to DepartmentIds leaves an empty list behind, not null.
            cookie.DepartmentIds = null;
            Assert.NotNull(cookie.DepartmentIds);

            Assert.True(cookie.TrySetCaseworkers($"{A},{B}", false));
            Assert.True(cookie.TrySetUnemploymentFundConsultants(B.ToString(), false));
            Assert.True(cookie.TrySetMeetingRooms(A.ToString(), false));
            // GetAllResourceIds unions caseworkers, consultants and rooms without duplicates, so A
            // and B each appear once.
            Assert.Equal(new[] { A, B }, cookie.GetAllResourceIds());
            Assert.Equal(B.ToString(), cookie.GetUnemploymentFundConsultantIdsAsString());

            // With the clear flag set, null or empty input empties the list and returns true;
            // without it, blank input returns false and the old list stays.
            Assert.True(cookie.TrySetCaseworkers(null, true));
            Assert.Equal("", cookie.GetCaseworkerIdsAsString());
            Assert.False(cookie.TrySetUnemploymentFundConsultants(" ", false));
            Assert.Single(cookie.UnemploymentFundConsultants);
            Assert.True(cookie.TrySetMeetingRooms("", true));
            Assert.Equal("", cookie.GetMeetingRoomIdsAsString());
        }
    }
}
