/*
 * Event data that carries which kind of filter change happened, fixed at construction.
 */
using System;

namespace Renvaren.UI
{
    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(FilterChangeKind kind)
        {
            Kind = kind;
        }

        public FilterChangeKind Kind { get; private set; }
    }
}
