/*
 * Adds a settable name and label to a view, plus an event for visibility changes.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Util;

namespace Renvaren.UI.MonoDroid
{
    public interface IViewEx
    {
        string Name
        {
            get;
            set;
        }

        string Label
        {
            get;
            set;
        }

        event EventHandler VisibilityChanged;
    }
}
