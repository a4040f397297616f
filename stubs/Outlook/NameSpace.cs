// Stand-in for the Outlook object model's NameSpace (Session) with the current user's Exchange address and the default folders.
namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        internal NameSpace(string currentUserSmtpAddress)
        {
            CurrentUser = new Recipient(new AddressEntry(new ExchangeUser(currentUserSmtpAddress)));
            Calendar = new Folder();
        }

        internal Folder Calendar { get; }

        public Recipient CurrentUser { get; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // The folder type is ignored and the calendar is returned for any value, whereas
            // Outlook returns the default folder of the requested type.
            return Calendar;
        }
    }

    public class Recipient
    {
        internal Recipient(AddressEntry addressEntry)
        {
            AddressEntry = addressEntry;
        }

        public AddressEntry AddressEntry { get; }
    }

    public class AddressEntry
    {
        private readonly ExchangeUser _exchangeUser;

        internal AddressEntry(ExchangeUser exchangeUser)
        {
            _exchangeUser = exchangeUser;
        }

        public ExchangeUser GetExchangeUser()
        {
            return _exchangeUser;
        }
    }

    public class ExchangeUser
    {
        internal ExchangeUser(string primarySmtpAddress)
        {
            PrimarySmtpAddress = primarySmtpAddress;
        }

        public string PrimarySmtpAddress { get; }
    }
}
