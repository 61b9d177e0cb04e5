/*
 * Shows a popup window holding a single button with the given text, placed over an anchor view.
 * Clicking the button raises PopupClickedHandler and then dismisses the window. Every dismissal,
 * including that one, raises PopupDismissHandler, so a click produces both events in that order.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;

namespace Renvaren.UI.MonoDroid
{
    public class PopupBox : IDisposable
    {
        Android.Widget.LinearLayout layoutOfPopup;
        Android.Widget.PopupWindow popupMessage;
        Android.Widget.Button insidePopupButton;
        Android.Widget.TextView popupText;
        public event EventHandler PopupClickedHandler;
        public event EventHandler PopupDismissHandler;

        /// <summary>
        /// Each field is set to null after it is disposed, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (popupText != null)
            {
                popupText.Dispose();
                popupText = null;
            }
            if(insidePopupButton != null)
            {
                insidePopupButton.Dispose();
                insidePopupButton = null;
            }
            if(layoutOfPopup != null)
            {
                layoutOfPopup.Dispose();
                layoutOfPopup = null;
            }
            if(popupMessage != null)
            {
                popupMessage.Dispose();
                popupMessage = null;
            }
        }

        public PopupBox(Context activity, string text)
        {
            insidePopupButton = new Android.Widget.Button(activity);
            layoutOfPopup = new Android.Widget.LinearLayout(activity);
            insidePopupButton.SetText(text, Android.Widget.TextView.BufferType.Normal);
            layoutOfPopup.Orientation = Android.Widget.Orientation.Vertical;
            layoutOfPopup.AddView(insidePopupButton);
            insidePopupButton.Click += this.PopupButtonClicked;
            popupMessage = new Android.Widget.PopupWindow(layoutOfPopup, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            popupMessage.ContentView = layoutOfPopup;
            popupMessage.SetBackgroundDrawable(new BitmapDrawable());
            // With OutsideTouchable set, a touch outside the window can dismiss it, which also
            // raises PopupDismissHandler.
            popupMessage.OutsideTouchable = true;
            popupMessage.DismissEvent += HandleDismissEvent;
        }

        private void HandleDismissEvent(object sender, EventArgs e)
        {
            if (PopupDismissHandler != null)
            {
                PopupDismissHandler(this, EventArgs.Empty);
            }
        }


        public void ShowPopup(View anchor)
        {
            // ShowAsDropDown places the popup below the anchor's left edge, and the offsets move
            // it up by the anchor's height and right by half its width. For an anchor of 200 by 80
            // the offsets are (100, -80), which puts the popup's corner at the anchor's top
            // centre.
            popupMessage.ShowAsDropDown(anchor, anchor.Width / 2, -anchor.Height);
        }


        private void PopupButtonClicked(object sender, EventArgs e)
        {
            if (PopupClickedHandler != null)
            {
                PopupClickedHandler(this, EventArgs.Empty);
            }
            popupMessage.Dismiss();
        }
    }
}
