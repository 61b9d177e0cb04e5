/*
 * Declares, in System.ComponentModel, an adding-new event delegate and interfaces for cancelling
 * or committing new items and for reporting item-changed events.
 */
using System.ComponentModel;

namespace System.ComponentModel
{
    public delegate void AddingNewEventHandler(object sender, AddingNewEventArgs e);
    public interface ICancelAddNew
    {
        void CancelNew(int itemIndex);
        void EndNew(int itemIndex);
    }

    public interface IRaiseItemChangedEvents
    {
        bool RaisesItemChangedEvents { get; }
    }
}
