/*
 * Wraps a one-shot System.Timers.Timer: each SetTime call arms a single Elapsed event after the
 * given milliseconds, and that event is passed on to subscribers.
 */
using System;
using Android.Views;
using Lagartas.Mobile;
using Lagartas.Mobile.Droid.Helpers;
using Lagartas.Mobile.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Timer_Droid))]
namespace Lagartas.Mobile.Droid.Helpers
{
    public class Timer_Droid : ITimer
    {
        /// <summary>
        /// Starts with an empty delegate, so raising it never fails for lack of subscribers.
        /// </summary>
        public event EventHandler Elapsed = delegate { };
        private System.Timers.Timer timer;

        public Timer_Droid()
        {

            timer = new System.Timers.Timer();
            // Because AutoReset is false, the timer fires once per Start.
            timer.AutoReset = false;
            timer.Elapsed += OnElapsed;
		}

		public void SetTime(int milliseconds)
		{
            timer.Interval = milliseconds;
            timer.Start();
		}

        private void OnElapsed(object sender, EventArgs e)
        {
            // This runs on a thread-pool thread, so handlers that touch the UI must marshal back
            // to the main thread.
            Elapsed(sender, e);
        }
    }
}
