/*
 * Turns ListView taps and item appearances into commands a view model can bind. A tap clears the
 * selection and passes the tapped item to ItemClickedCommand; when the item appearing equals the
 * last item of ItemsSource, LoadCommand runs with a null parameter.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A ListView that runs ItemClickedCommand with the tapped item, and LoadCommand when its last
    /// item appears, so that the view model can load more.
    /// </summary>
    public class BindableListView : ListView
    {
        public static readonly BindableProperty ItemClickedCommandProperty = BindableProperty.Create(nameof(ItemClickedCommand), typeof(ICommand), typeof(BindableListView));

        public static readonly BindableProperty LoadCommandProperty = BindableProperty.Create(nameof(LoadCommand), typeof(ICommand), typeof(BindableListView));

        public BindableListView() : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public BindableListView(ListViewCachingStrategy strategy) : base(strategy)
        {
            ItemTapped += (sender, e) =>
            {
                // Clearing the selection means the row does not stay selected after a tap.
                SelectedItem = null;
                ItemClickedCommand?.Execute(e.Item);
            };

            ItemAppearing += (sender, e) =>
            {
                // A source that is not an IList is copied to a list on each appearance. With 20
                // items, only items[19] appearing runs LoadCommand; a null or empty source runs
                // nothing.
                var items = ItemsSource as IList ?? ItemsSource?.Cast<object>().ToList();
                if (items != null && items.Count > 0 && Equals(e.Item, items[items.Count - 1]))
                    LoadCommand?.Execute(null);
            };
        }

        public ICommand ItemClickedCommand
        {
            get { return (ICommand)GetValue(ItemClickedCommandProperty); }
            set { SetValue(ItemClickedCommandProperty, value); }
        }

        public ICommand LoadCommand
        {
            get { return (ICommand)GetValue(LoadCommandProperty); }
            set { SetValue(LoadCommandProperty, value); }
        }
    }
}
