// Stand-in for the bulk SMS HTTP gateway whose URL template Settings hold (SMSServerSetting/Configuration
// SmsString). It takes GET requests such as
//   http://127.0.0.1:9080/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]
// records one line per request (user, sender, numbers, message) and answers as such gateways do:
// "OK : <n> message(s) accepted, id <id>", or "ERROR" when the user, the numbers or the message is missing or a
// number is not one (the program reads an answer of exactly "ERROR" as a refusal).
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text.RegularExpressions;

namespace SM.StandIns
{
    public class SmsGateway : HttpStandIn
    {
        public Recorder Messages { get; private set; }

        public SmsGateway(int port, string recordsFolder) : base(port)
        {
            Messages = new Recorder(recordsFolder, "sms", ".txt");
        }

        protected override string Handle(HttpListenerRequest request, string body, ref string contentType)
        {
            NameValueCollection q = request.QueryString;
            string user = First(q, "user", "username", "userid", "uid");
            string sender = First(q, "sender", "senderid", "from");
            string mobile = First(q, "mobile", "mobiles", "to", "number", "numbers");
            string message = First(q, "message", "msg", "text");
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(message))
                return "ERROR";
            string[] numbers = mobile.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string number in numbers)
                if (!Regex.IsMatch(number.Trim(), @"^\+?\d{6,15}$"))
                    return "ERROR";
            int id = Messages.Add("user=" + user + "\tsender=" + sender + "\tmobile=" + string.Join(",", numbers) + "\tmessage=" + message);
            return "OK : " + numbers.Length + " message(s) accepted, id " + id;
        }

        private static string First(NameValueCollection q, params string[] names)
        {
            foreach (string name in names)
                if (!string.IsNullOrEmpty(q[name]))
                    return q[name];
            return null;
        }
    }
}
