using AutoMapper;

namespace Lagartas.Mobile.Helpers
{
    public static class MappingExtensions
    {
        /// <summary>
        /// Maps an object to T through the mappings that DtoMappings.Map registered.
        /// </summary>
        public static T MapTo<T>(this object source)
        {
            return Mapper.Map<T>(source);
        }
    }
}

namespace Lagartas.Mobile.Extensions
{
    using System;
    using Lagartas.Mobile.Helpers;
    using Lagartas.Mobile.Interfaces;
    using Xamarin.Forms;

    public static class StringExtensions
    {
        /// <summary>
        /// The order sets priority. Any text containing "admin" wins over "gestor" or "coletor",
        /// so "admin coletor" maps to ADMIN. Text with no match falls back to PUBLICO. A null
        /// access throws.
        /// </summary>
        public static AccessLevel ToAccessLevel(this string access)
        {
            if (access.ToLower().Contains("admin"))
                return AccessLevel.ADMIN;
            if (access.ToLower().Contains("gestor"))
                return AccessLevel.GESTOR;
            if (access.ToLower().Contains("coletor"))
                return AccessLevel.COLETOR;
            return AccessLevel.PUBLICO;
        }

        /// <summary>
        /// Shows the text as a toast of the given type.
        /// </summary>
        public static void ToToast(this string text, ToastNotificationType type, object context = null)
        {
            DependencyService.Get<IToastNotifier>().Notify(type, string.Empty, text, TimeSpan.FromSeconds(3), context);
        }
    }
}
