/*
 * Notify shows a toast with a type, title, description and duration, plus an optional context, and
 * returns Task<bool>. HideAll dismisses toasts.
 */
using System;
using System.Threading.Tasks;

namespace Lagartas.Mobile.Interfaces
{
    public enum ToastNotificationType
    {
        Info,
        Success,
        Error,
        Warning
    }

    public interface IToastNotifier
    {

        Task<bool> Notify(ToastNotificationType type,
            string title, string description, TimeSpan duration, object context = null);

        void HideAll();
    }
}
