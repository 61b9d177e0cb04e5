using System.ComponentModel;

namespace Renvaren.Data
{
    /// <summary>
    /// A BindingList that raises ItemChanged when an item's property changes (items that implement
    /// INotifyPropertyChanged), as TreeModel needs to follow IsExpanded.
    /// </summary>
    public class BindingListEx<T> : BindingList<T>
    {
    }
}
