// Stand-in for the GSM modem on a serial port (SMSCOMMS), which the tree uses but does not hold.
// No modem is attached here: the "device" is a text file. Each message the program hands to the modem is
// appended to GsmModem-<port>.txt as a line "number<TAB>text", in the
// folder named by the environment variable SM_GSM_MODEM_DIR, else in the program's folder.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SM.Class
{
    public class SMSCOMMS
    {
        private string portName;
        private bool isOpen;

        public SMSCOMMS(string port)
        {
            portName = port;
        }

        public static string DeviceFile(string port)
        {
            string folder = Environment.GetEnvironmentVariable("SM_GSM_MODEM_DIR");
            if (string.IsNullOrEmpty(folder))
                folder = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(folder, "GsmModem-" + port + ".txt");
        }

        public void Open()
        {
            if (portName == null || !Regex.IsMatch(portName, @"^COM[1-9][0-9]*$"))
                throw new IOException("The port '" + portName + "' does not exist.");
            if (isOpen)
                throw new UnauthorizedAccessException("Access to the port '" + portName + "' is denied.");
            isOpen = true;
        }

        public void Close()
        {
            isOpen = false;
        }

        public void SendSMS(string number, string text)
        {
            if (!isOpen)
                throw new InvalidOperationException("The port is closed.");
            if (string.IsNullOrEmpty(number))
                throw new ArgumentException("No phone number.", "number");
            StringBuilder sb = new StringBuilder();
            sb.Append(number).Append('\t').Append(text.Replace("\r", " ").Replace("\n", " "));
            File.AppendAllText(DeviceFile(portName), sb.ToString() + Environment.NewLine, Encoding.UTF8);
        }
    }
}
