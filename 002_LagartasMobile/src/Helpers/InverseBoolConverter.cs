using System;
using System.Globalization;
using Xamarin.Forms;

namespace Lagartas.Mobile.Helpers
{
    /// <summary>
    /// Binds a view to the negation of a bool, both ways.
    /// </summary>
    public class InverseBoolConverter : IValueConverter
    {
        public static readonly InverseBoolConverter Instance = new InverseBoolConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
