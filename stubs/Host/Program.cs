// Part of the host (stubs/Host): the program that starts the app on this machine and prints the page
// shown. The API address comes from --api or LAGARTAS_API, the GPS position from --gps LAT,LON or
// LAGARTAS_GPS, the data folder from --data or LAGARTAS_DATA.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Lagartas.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string Option(string name, string variable, string fallback)
            {
                var i = Array.IndexOf(args, name);
                return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(variable) ?? fallback;
            }

            var gps = Option("--gps", "LAGARTAS_GPS", "-23.30,-51.15").Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            AppHost.Init(Option("--data", "LAGARTAS_DATA", Path.Combine(Directory.GetCurrentDirectory(), "data")),
                Option("--api", "LAGARTAS_API", null), gps[0], gps[1]);
            AppHost.Start().Wait();

            // Lets the start finish its work, then shows what the user sees.
            Thread.Sleep(2000);
            foreach (var text in AppHost.Main.Run(() => AppHost.Texts(AppHost.CurrentPage).ToList()).Result)
                Console.WriteLine(text);
            return AppHost.Main.Errors.Count == 0 ? 0 : 1;
        }
    }
}
