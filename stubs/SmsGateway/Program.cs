// Stand-in for the SMS gateway that Link talks to; not the real gateway.
using System;
using System.IO;
using System.Threading;

namespace SmsGateway
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8099;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt");
            new Gateway(data, port).Start();
            Console.WriteLine("Stand-in SMS gateway listening on http://127.0.0.1:{0}/sdk2/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
