/*
 * Passes each date the DatePicker reports through DateSelected to a bindable DateSelectedCommand
 * as its parameter.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A DatePicker without borders that runs DateSelectedCommand with the date chosen.
    /// </summary>
    public class NoBordsDatePicker : DatePicker
    {
        public static readonly BindableProperty DateSelectedCommandProperty = BindableProperty.Create(nameof(DateSelectedCommand), typeof(ICommand), typeof(NoBordsDatePicker));

        public NoBordsDatePicker()
        {
            // The command is read at each event, so one bound after construction is still used;
            // with none bound nothing runs.
            DateSelected += (sender, e) => DateSelectedCommand?.Execute(e.NewDate);
        }

        public ICommand DateSelectedCommand
        {
            get { return (ICommand)GetValue(DateSelectedCommandProperty); }
            set { SetValue(DateSelectedCommandProperty, value); }
        }
    }
}
