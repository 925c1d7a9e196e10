/*
 * Shows a notification as a short Android toast. Only the description is displayed, and the
 * returned task has already completed with true.
 */
using System;
using System.Threading.Tasks;
using Android.Widget;
using Lagartas.Mobile.Droid.Helpers;
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(ToastNotifier))]
namespace Lagartas.Mobile.Droid.Helpers
{
	public class ToastNotifier:IToastNotifier
	{
		public ToastNotifier()
		{
		}

		public Task<bool> Notify(ToastNotificationType type, string title, string description, TimeSpan duration, object context = null)
		{
            var completionSource = new TaskCompletionSource<bool>();
            Toast.MakeText(Forms.Context, description, ToastLength.Short).Show();
            // The result is set before the task is returned, so an awaiting caller continues at
            // once and does not wait for the toast to disappear.
            completionSource.SetResult(true);

            return completionSource.Task;
        }
		public void HideAll()
		{
		}
	}
}
