/*
 * Keeps a calendar view's selection: date, scheduler view type, departments, meeting rooms,
 * caseworkers and unemployment fund consultants. It stores this as Base64 of UTF-8 JSON. The
 * TrySet methods parse request strings (comma-separated GUIDs, a yyyyMMdd date, an integer view
 * type), and the AsString methods write the lists back comma-joined. The string constructor
 * restores what GetBase64String produced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Planner.Utility.String;

namespace Planner.Domain.DTO.CookieModels
{
    [Serializable]
    public class DefaultCalendarCookie
    {
        private List<Guid> _departmentIds = new List<Guid>();

        public List<Guid> DepartmentIds
        {
            get { return _departmentIds; }
            // Null is stored as an empty list, so DepartmentIds is never null.
            set { _departmentIds = value ?? new List<Guid>(); }
        }

        public List<Guid> MeetingRooms { get; set; } = new List<Guid>();

        public List<Guid> Caseworkers { get; set; } = new List<Guid>();

        public List<Guid> UnemploymentFundConsultants { get; set; } = new List<Guid>();

        public DefaultCalendarCookie(DateTime now)
        {
            Date = now;
            SchedulerViewType = 0;
        }

        public DefaultCalendarCookie(string base64String)
        {
            // Values absent from the JSON keep their initial state: empty lists, a default Date
            // and view type 0.
            LoadFromBase64String(base64String);
        }

        public DateTime Date { get; set; }

        public int SchedulerViewType { get; set; }

        public List<Guid> GetAllResourceIds()
        {
            // Union drops duplicates and keeps first-seen order: caseworkers, then consultants,
            // then meeting rooms. An id found in two lists appears once.
            var resources = Caseworkers.Union(UnemploymentFundConsultants).Union(MeetingRooms);
            return resources.ToList();
        }

        /// <summary>
        /// A blank string clears the selection instead of keeping the previous one.
        /// </summary>
        public void SetDepartmentIds(string departmentIds)
        {
            if (!string.IsNullOrWhiteSpace(departmentIds))
            {
                DepartmentIds = GetGuidListFromString(departmentIds);
                return;
            }

            DepartmentIds = new List<Guid>();
        }

        private static List<Guid> GetGuidListFromString(string departmentIds)
        {
            // Splits on commas without trimming or skipping empty pieces, so every piece goes to
            // ToGuid, even an empty one between two adjacent commas.
            return departmentIds.Split(',')
                .Select(x => x.ToGuid()).ToList();
        }

        /// <summary>
        /// If IsGuid rejects the string, the existing ids stay and false is returned. Otherwise the
        /// selection becomes that one id.
        /// </summary>
        public bool TrySetDepartmentId(string departmentId)
        {
            if (departmentId.IsGuid() == false)
            {
                return false;
            }

            DepartmentIds = new List<Guid>(1) { departmentId.ToGuid() };
            return true;
        }

        public string GetDepartmentIdsAsString()
        {
            return GetAsString(DepartmentIds);
        }

        public string GetMeetingRoomIdsAsString()
        {
            return GetAsString(MeetingRooms);
        }

        public string GetCaseworkerIdsAsString()
        {
            return GetAsString(Caseworkers);
        }

        public string GetUnemploymentFundConsultantIdsAsString()
        {
            return GetAsString(UnemploymentFundConsultants);
        }

        /// <summary>
        /// A blank string changes nothing and returns false, unless setIfEmpty is true; then the
        /// list is cleared and true is returned. The caseworker and consultant setters below behave
        /// the same way.
        /// </summary>
        public bool TrySetMeetingRooms(string meetingRooms, bool setIfEmpty)
        {
            if (!string.IsNullOrWhiteSpace(meetingRooms))
            {
                MeetingRooms = GetGuidListFromString(meetingRooms);
                return true;
            }
            else if (setIfEmpty)
            {
                MeetingRooms = new List<Guid>();
                return true;
            }

            return false;
        }


        public bool TrySetCaseworkers(string caseworkers, bool setIfEmpty)
        {
            if (!string.IsNullOrWhiteSpace(caseworkers))
            {
                Caseworkers = GetGuidListFromString(caseworkers);
                return true;
            }
            else if (setIfEmpty)
            {
                Caseworkers = new List<Guid>();
                return true;
            }

            return false;
        }

        public bool TrySetUnemploymentFundConsultants(string unemploymentFundConsultants, bool setIfEmpty)
        {
            if (!string.IsNullOrWhiteSpace(unemploymentFundConsultants))
            {
                UnemploymentFundConsultants = GetGuidListFromString(unemploymentFundConsultants);
                return true;
            }
            else if (setIfEmpty)
            {
                UnemploymentFundConsultants = new List<Guid>();
                return true;
            }

            return false;
        }
        
        public bool TrySetDate(string date)
        {
            // Only the exact eight-digit yyyyMMdd form parses, and it yields midnight of that day.
            // Any other text, null included, leaves Date unchanged.
            if (DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var newDate))
            {
                Date = newDate;
                return true;
            }

            return false;
        }

        private static string GetAsString(IEnumerable<Guid> ids)
        {
            return string.Join(",", ids);
        }

        public bool TrySetSchedulerViewType(string schedulerViewType)
        {
            if (int.TryParse(schedulerViewType, out var type))
            {
                SchedulerViewType = type;
                return true;
            }

            return false;
        }

        public string GetBase64String()
        {
            var json = JsonConvert.SerializeObject(this);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }

        private void LoadFromBase64String(string base64String)
        {
            // Invalid Base64 throws FormatException and malformed JSON also throws, so the string
            // constructor fails rather than falling back to defaults.
            var data = Convert.FromBase64String(base64String);
            var json = Encoding.UTF8.GetString(data);
            var settings = new JsonSerializerSettings
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                TypeNameHandling = TypeNameHandling.None
            };
            JsonConvert.PopulateObject(json, this, settings);
        }
    }
}
