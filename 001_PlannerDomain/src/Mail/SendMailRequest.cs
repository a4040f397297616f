/*
 * Serializable mail request filled by its constructor, which copies every argument unchecked;
 * sendAsync is false when omitted. All properties keep public setters, so callers can change them
 * after construction.
 */
using System;

namespace Planner.Domain.Mail
{
    [Serializable]
    public class SendMailRequest
    {
        public SendMailRequest(string sendTo, string sendFrom, string sendSubject, string[] carbonCopy, string[] blindCarbonCopy, string sendMessage, string smtpServer, bool sendAsync = false)
        {
            SendTo = sendTo;
            SendFrom = sendFrom;
            SendSubject = sendSubject;
            // The arrays are stored by reference, so later changes to a passed-in array show
            // through here.
            CarbonCopy = carbonCopy;
            BlindCarbonCopy = blindCarbonCopy;
            SendMessage = sendMessage;
            SMTPServer = smtpServer;
            SendAsync = sendAsync;
        }

        public string SendTo { get; set; }
        public string SendFrom { get; set; }
        public string SendSubject { get; set; }
        public string[] CarbonCopy { get; set; }
        public string[] BlindCarbonCopy { get; set; }
        public string SendMessage { get; set; }
        public string SMTPServer { get; set; }
        public bool SendAsync { get; set; }
    }
}
