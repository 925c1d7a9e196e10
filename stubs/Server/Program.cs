// Replacement of the app's web API server: the program that serves it on this machine until it is
// stopped. Address from --urls (default http://127.0.0.1:5080/).
using System;
using System.IO;
using System.Threading;

namespace Lagartas.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            var prefix = i >= 0 && i + 1 < args.Length ? args[i + 1] : "http://127.0.0.1:5080/";
            var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            using (var server = new ApiServer(prefix, seed))
            {
                server.Start();
                Console.WriteLine("Listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
