// Stand-in for Xam.Plugins.Settings, which no registry serves: a key-value store kept in a file, so
// that its values outlive a restart of the app. The host may choose the file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);
        bool AddOrUpdateValue<T>(string key, T value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static string FilePath { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lagartas", "settings.txt");

        public static ISettings Current { get; } = new FileSettings();

        private class FileSettings : ISettings
        {
            private readonly object _lock = new object();

            private Dictionary<string, string> Read()
            {
                if (!File.Exists(FilePath))
                    return new Dictionary<string, string>();
                return File.ReadAllLines(FilePath).Select(l => l.Split(new[] { '\t' }, 2))
                    .Where(p => p.Length == 2).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
            }

            public T GetValueOrDefault<T>(string key, T defaultValue)
            {
                string text;
                lock (_lock)
                {
                    if (!Read().TryGetValue(key, out text))
                        return defaultValue;
                }
                var type = typeof(T);
                if (type.IsEnum)
                    return (T)Enum.Parse(type, text);
                return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }

            public bool AddOrUpdateValue<T>(string key, T value)
            {
                lock (_lock)
                {
                    var values = Read();
                    values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
                    File.WriteAllLines(FilePath, values.Select(p => p.Key + "\t" + Uri.EscapeDataString(p.Value ?? string.Empty)));
                }
                return true;
            }
        }
    }
}
