using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lagartas.Mobile.Helpers
{
    /// <summary>
    /// A list of items under a key, for a grouped ListView.
    /// </summary>
    public class Grouping<TKey, T> : ObservableCollection<T>
    {
        public Grouping(TKey key, IEnumerable<T> items) : base(items)
        {
            Key = key;
        }

        public TKey Key { get; private set; }
    }
}
