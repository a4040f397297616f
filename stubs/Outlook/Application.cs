// Stand-in for the Outlook object model's Application: the current user and an in-memory calendar.
namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        private readonly Explorer _explorer = new Explorer();

        public Application(string currentUserSmtpAddress)
        {
            Session = new NameSpace(currentUserSmtpAddress);
            Session.Calendar.Removed += item => _explorer.Selection.List.Remove(item);
        }

        public NameSpace Session { get; }

        public AppointmentItem CreateItem(OlItemType itemType)
        {
            return new AppointmentItem(Session.Calendar);
        }

        public Explorer ActiveExplorer()
        {
            return _explorer;
        }
    }
}
