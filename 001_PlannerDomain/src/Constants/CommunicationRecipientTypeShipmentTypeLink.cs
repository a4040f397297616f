/*
 * Holds the fixed ids for combinations of message channel and recipient group: e-mail, SMS, letter
 * and PDF to citizens, plus e-mail and SMS to employees and to service personnel. It also pairs
 * these ids with Danish display labels for selection lists.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Constants
{
    public static class CommunicationRecipientTypeShipmentTypeLink
    {
        /// <summary>
        /// Ids are static readonly Guids, not constants, so they can be compared with == or Equals
        /// but cannot be used as switch case labels.
        /// </summary>
        public static readonly Guid EmailCommunicationRecipientTypeShipmentTypeLinkId = new Guid("A5545F15-C616-4987-9F1B-1DFE94A4169E");
        public static readonly Guid LetterCommunicationRecipientTypeShipmentTypeLinkId = new Guid("FD196517-7525-454B-AF59-60250D038FBE");
        public static readonly Guid SmsCommunicationRecipientTypeShipmentTypeLinkId = new Guid("91EED626-880B-4D88-9645-5C8EAAFAC954");
        public static readonly Guid PdfCommunicationRecipientTypeShipmentTypeLinkId = new Guid("17EC96B1-E265-4CDD-98AF-925D65BA1EA1");
        public static readonly Guid EmailResourceCommunicationRecipientTypeShipmentTypeLinkId = new Guid("25883E32-DBDF-4278-B384-F47590388735");
        public static readonly Guid SmsResourceCommunicationRecipientTypeShipmentTypeLinkId = new Guid("4CFE1D6F-4516-4043-BFE8-ACCB4A99E4A6");
        public static readonly Guid SmsServicePersonnelCommunicationRecipientTypeShipmentTypeLinkId = new Guid("713E9414-4DD4-4FE7-9563-94F5DEFE07B7");
        public static readonly Guid EmailServicePersonnelCommunicationRecipientTypeShipmentTypeLinkId = new Guid("23C55DB0-BA4F-40A2-BD89-E882AE9B18EE");

        /// <summary>
        /// Builds a new list on every call. The entries are ordered with the citizen channels
        /// first, then the staff channels, which is not the order the fields are declared in. The
        /// PDF id has no entry here, so a list built from this method never offers it.
        /// </summary>
        public static List<KeyValuePair<Guid, string>> GetAllCommunicationRecipientTypeShipmentTypeLinks()
        {
            return new List<KeyValuePair<Guid, string>>
            {
                new KeyValuePair<Guid, string>(EmailCommunicationRecipientTypeShipmentTypeLinkId, "E-mail til borger(e)"),
                new KeyValuePair<Guid, string>(SmsCommunicationRecipientTypeShipmentTypeLinkId, "SMS til borger(e)"),
                new KeyValuePair<Guid, string>(LetterCommunicationRecipientTypeShipmentTypeLinkId, "Brev til borger(e)"),
                new KeyValuePair<Guid, string>(SmsServicePersonnelCommunicationRecipientTypeShipmentTypeLinkId, "SMS til servicepersonale"),
                new KeyValuePair<Guid, string>(SmsResourceCommunicationRecipientTypeShipmentTypeLinkId, "SMS til medarbejder(e)"),
                new KeyValuePair<Guid, string>(EmailServicePersonnelCommunicationRecipientTypeShipmentTypeLinkId, "E-mail  til servicepersonale"),
                new KeyValuePair<Guid, string>(EmailResourceCommunicationRecipientTypeShipmentTypeLinkId, "E-mail til medarbejder(e)")
            };
        }
    }
}
