// Starts the stand-in servers (stubs/Servers) on 127.0.0.1 and runs until stopped:
//   mono StandInServers.exe [--sms 9080] [--smtp 2525] [--tally 9000] [--out standin-records]
// SMS gateway, SMTP and Tally record what they receive in the --out folder.
using System;
using System.Threading;

namespace SM.StandIns
{
    /// <summary>
    /// Reads option pairs, each with a value (an unknown option exits with 2), starts the three
    /// servers with records in subfolders of --out, then sleeps forever.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int sms = 9080, smtp = 2525, tally = 9000;
            string folder = "standin-records";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--sms": sms = int.Parse(args[i + 1]); break;
                    case "--smtp": smtp = int.Parse(args[i + 1]); break;
                    case "--tally": tally = int.Parse(args[i + 1]); break;
                    case "--out": folder = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            SmsGateway gateway = new SmsGateway(sms, System.IO.Path.Combine(folder, "sms"));
            SmtpStandIn mail = new SmtpStandIn(smtp, System.IO.Path.Combine(folder, "mail"));
            TallyStandIn tallyServer = new TallyStandIn(tally, System.IO.Path.Combine(folder, "tally"));
            gateway.Start();
            mail.Start();
            tallyServer.Start();
            Console.WriteLine("SMS gateway http://127.0.0.1:" + gateway.Port + "/sms, SMTP 127.0.0.1:" + mail.Port +
                ", Tally http://127.0.0.1:" + tallyServer.Port + "/; records in " + System.IO.Path.GetFullPath(folder));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
