// Stand-in for the maker's desktop service: DesktopService.exe <prefix> <data.json> <uploadDir>, runs until killed.
using System;
using System.IO;
using System.Threading;

namespace DesktopService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("DesktopService.exe <prefix, e.g. http://127.0.0.1:5080/> <data.json> <uploadDir>");
                Environment.Exit(2);
            }
            var server = new Server(args[0], File.ReadAllText(args[1]), args[2]);
            server.Start();
            Console.WriteLine("DesktopService listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
