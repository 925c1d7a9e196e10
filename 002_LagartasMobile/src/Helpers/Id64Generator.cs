using System;

namespace Lagartas.Mobile.Helpers
{
    /// <summary>
    /// Makes the ids of records created on the device: the milliseconds since 2016 in the high
    /// bits, so that ids rise with time, then a random number for this device and a counter, so
    /// that ids made on two devices, or twice in one millisecond, differ.
    /// </summary>
    public class Id64Generator
    {
        public static readonly Id64Generator Instance = new Id64Generator();

        private static readonly DateTimeOffset Epoch = new DateTimeOffset(2016, 1, 1, 0, 0, 0, TimeSpan.Zero);
        private readonly long _node = new Random().Next(1 << 10);
        private readonly object _lock = new object();
        private long _lastMillis;
        private long _sequence;

        public long GenerateId()
        {
            lock (_lock)
            {
                var millis = Math.Max((long)(DateTimeOffset.UtcNow - Epoch).TotalMilliseconds, _lastMillis);
                if (millis == _lastMillis && ++_sequence == 1 << 12)
                {
                    millis++;
                }
                if (millis != _lastMillis)
                {
                    _sequence = 0;
                }
                _lastMillis = millis;
                return (millis << 22) | (_node << 12) | _sequence;
            }
        }
    }
}
