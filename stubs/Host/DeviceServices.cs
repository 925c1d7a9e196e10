// Part of the host (stubs/Host): stand-ins for the device services that the Android head gives the
// app: the database file, the screen, the status bar, timers, toasts (printed) and the analytics
// tracker (each call printed and kept).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Lagartas.Mobile.Interfaces;
using SQLite.Net;
using SQLite.Net.Interop;
using Xamarin.Forms;

namespace Lagartas.Host
{
    public class HostSQLite : ISQLite, ISQLitePlatform
    {
        public static string DataFolder { get; set; } = Directory.GetCurrentDirectory();

        public SQLiteConnection GetConnection()
        {
            return GetConnection("lagartas.db3");
        }

        public SQLiteConnection GetConnection(string DBFileName)
        {
            return new SQLiteConnection(this, Path.Combine(GetDBPath(), DBFileName));
        }

        public string GetDBPath()
        {
            return DataFolder;
        }

        public void SaveDBFile(string fileName, byte[] file)
        {
            File.WriteAllBytes(Path.Combine(GetDBPath(), fileName), file);
        }

        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }

    /// <summary>
    /// This stub returns fixed values, a 360 by 640 screen and a font scale of 1, whatever the
    /// machine. The Android head instead takes its metrics and font scale from the device's
    /// resources in MainActivity.
    /// </summary>
    public class HostDeviceInfo : IDeviceInfo
    {
        public Size GetDeviceSize()
        {
            return new Size(360, 640);
        }

        public float GetFontScale()
        {
            return 1;
        }
    }

    public class HostStatusBarColor : IStatusBarColor
    {
        public void SetColor(Color color)
        {
        }
    }

    public class HostTimer : ITimer
    {
        public event EventHandler Elapsed = delegate { };
        private readonly System.Timers.Timer _timer = new System.Timers.Timer { AutoReset = false };

        public HostTimer()
        {
            _timer.Elapsed += (sender, e) => Elapsed(sender, e);
        }

        public void SetTime(int milliseconds)
        {
            _timer.Stop();
            _timer.Interval = milliseconds;
            _timer.Start();
        }
    }

    public class HostToastNotifier : IToastNotifier
    {
        public static List<string> Shown { get; } = new List<string>();

        public Task<bool> Notify(ToastNotificationType type, string title, string description, TimeSpan duration, object context = null)
        {
            Console.WriteLine("TOAST " + type + ": " + description);
            lock (Shown)
                Shown.Add(description);
            return Task.FromResult(true);
        }

        public void HideAll()
        {
        }
    }

    public class HostTracker : ITracker
    {
        public static List<string> Calls { get; } = new List<string>();

        private static void Record(string call)
        {
            Console.WriteLine("TRACKER " + call);
            lock (Calls)
                Calls.Add(call);
        }

        public void Login(string username, int category) => Record($"Login {username} {category}");
        public void EnterScreen(string screenName) => Record($"EnterScreen {screenName}");
        public void EnterScreen(string screenName, string chapter) => Record($"EnterScreen {screenName} - {chapter}");
        public void ReportMensal(string estado, string regiao, string microregiao, string cidade) => Record($"ReportMensal {estado}/{regiao}/{microregiao}/{cidade}");
        public void ReportNoturna(string estado, string regiao, string microregiao, string cidade) => Record($"ReportNoturna {estado}/{regiao}/{microregiao}/{cidade}");
        public void Download(string resource) => Record($"Download {resource}");
        public void Logout() => Record("Logout");
        public void ExitApp() => Record("ExitApp");
    }
}
