/*
 * Describes a view that exposes a captioned filter group and can raise a filter-changed
 * notification.
 */
using System;

namespace Renvaren.UI.MonoDroid
{
    using Android.Views;

    public interface IFilterGroupView
    {
        string Caption { get; }
        event EventHandler CaptionFilterGroupChanged;
        FilterGroup FilterGroup { get; }
        void RaiseFilterChanged();
    }
}
