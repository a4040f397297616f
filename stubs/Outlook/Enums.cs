// Stand-in for the Outlook object model enums OlItemType and OlDefaultFolders (values as in Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olAppointmentItem = 1,
    }

    public enum OlDefaultFolders
    {
        olFolderCalendar = 9,
    }
}
