// Stand-in for the Outlook object model's AppointmentItem: an appointment kept in the Application's in-memory calendar.
using System;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public class AppointmentItem
    {
        // The fixed class id that starts a global object id (PidLidGlobalObjectId).
        private static readonly byte[] GlobalObjectIdClassId =
        {
            0x04, 0x00, 0x00, 0x00, 0x82, 0x00, 0xE0, 0x00, 0x74, 0xC5, 0xB7, 0x10, 0x1A, 0x82, 0xE0, 0x08,
        };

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
                    GlobalAppointmentID = NewGlobalAppointmentId();
                }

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

        // Class id, 4 zero bytes (not an exception), creation time, 8 reserved bytes, then the size and the unique data.
        private static string NewGlobalAppointmentId()
        {
            var data = Guid.NewGuid().ToByteArray();
            var bytes = new byte[16 + 4 + 8 + 8 + 4 + data.Length];
            Buffer.BlockCopy(GlobalObjectIdClassId, 0, bytes, 0, 16);
            Buffer.BlockCopy(BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc()), 0, bytes, 20, 8);
            Buffer.BlockCopy(BitConverter.GetBytes(data.Length), 0, bytes, 36, 4);
            Buffer.BlockCopy(data, 0, bytes, 40, data.Length);

            var hex = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                hex.Append(b.ToString("X2"));
            }

            return hex.ToString();
        }
    }
}
