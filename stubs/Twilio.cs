// Stand-in for the old Twilio REST client that msTw calls (TwilioRestClient, SendMessage);
// no served package has that API. It sends no SMS: SendMessage appends from, to and body as one
// line to sms-outbox.txt in the working folder.
using System;
using System.IO;

namespace Twilio
{
    public class TwilioRestClient
    {
        public TwilioRestClient(string accountSid, string authToken)
        {
        }

        public void SendMessage(string from, string to, string body)
        {
            File.AppendAllText("sms-outbox.txt", from + "\t" + to + "\t" + body + Environment.NewLine);
        }
    }
}
