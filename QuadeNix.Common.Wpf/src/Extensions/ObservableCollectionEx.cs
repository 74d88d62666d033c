using System.Collections.ObjectModel;

namespace QuadeNix.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
