using System;
using System.Text.RegularExpressions;

namespace Lagartas.Mobile.Helpers
{
    public static class ValidationHelper
    {
        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public static bool ValidateEmail(string email)
        {
            return email != null && EmailRegex.IsMatch(email.Trim());
        }

        /// <summary>
        /// The date as shown in lists, such as 05/03/2017; null when there is no date.
        /// </summary>
        public static string ConfigureDate(DateTimeOffset date)
        {
            return date == default(DateTimeOffset) ? null : date.ToString("dd/MM/yyyy");
        }
    }
}
