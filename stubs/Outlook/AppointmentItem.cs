// Stand-in for the Outlook object model's AppointmentItem: an appointment kept in the Application's in-memory calendar.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class AppointmentItem
    {
        private readonly Folder _calendar;
        private DateTime _savedStart;
        private DateTime _savedEnd;
        private string _savedSubject;
        private string _savedBody;

        internal AppointmentItem(Folder calendar)
        {
            _calendar = calendar;
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string GlobalAppointmentID { get; private set; } = string.Empty;

        public void Save()
        {
            var changed = Start != _savedStart || End != _savedEnd || Subject != _savedSubject || Body != _savedBody;
            _savedStart = Start;
            _savedEnd = End;
            _savedSubject = Subject;
            _savedBody = Body;

            if (!_calendar.Contains(this))
            {
                if (GlobalAppointmentID.Length == 0)
                {
                    GlobalAppointmentID = Guid.NewGuid().ToString("N").ToUpperInvariant();
                }

                // Adding to the calendar raises no ItemAdd event here, unlike Outlook, whose Items
                // collection raises ItemAdd when a new item is saved into it.
                _calendar.Add(this);
            }
            else if (changed)
            {
                _calendar.Items.RaiseItemChange(this);
            }
        }

        public void Delete()
        {
            if (_calendar.Contains(this))
            {
                _calendar.Remove(this);
            }
        }
    }
}
