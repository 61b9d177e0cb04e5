/*
 * Shows a choice dialog built from button labels and reports the picked choice's index to a
 * callback. Show builds a MessageDialog, shows it at once and returns it so the caller can keep or
 * dismiss it. The constructor shows the choices either as a scrolling list or as separate buttons,
 * and puts any cancel button after them. A pick posts the callback to the message loop and then
 * dismisses the dialog; cancel clears the callback so nothing is reported. The callback field is
 * cleared after its first call, so it fires at most once.
 */
using System;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.OS;

namespace Renvaren.UI.MonoDroid
{
	public class ActionSelector
	{
		#region public members
		/// <summary>
		/// A null style flows through to the constructor, which then uses the dialog's own Style.
		/// </summary>
		public static PopupDialog Show(Context context, Action<int> callback, string messageText, string cancelButtonText, params string[] buttons)
		{
			return Show (context, callback, messageText, cancelButtonText, null, buttons);
		}

		public static PopupDialog Show(Context context, Action<int> callback, string messageText, string cancelButtonText, PopupDialogStyle style, params string[] buttons)
		{
			MessageDialog dlg = new MessageDialog (context, callback, messageText, cancelButtonText, style, buttons);
			dlg.Show ();
			return dlg;
		}
		#endregion

		private class MessageDialog : PopupDialog
		{
			private Action<int> m_callback;

			public MessageDialog(Context context, Action<int> callback, string title, string cancelButtonText, PopupDialogStyle style, params string[] buttons) :
				base(context, true)
			{
				m_callback = callback;
				if (style == null) style = Style;
				// Row width is a fixed 320 passed through Platform.Scale; row height and text size
				// are scaled in the style's own units.
				int scaledW = Platform.Scale (320);
				int scaledH = Scale (style.ButtonHeight, style.Units);
				int scaledTextSize = Scale (style.TextSize, style.Units);
				SetTitle (title);
				bool hasCancelButton = !String.IsNullOrEmpty (cancelButtonText);
				if (buttons != null)
				{
					// More than two choices, or exactly two plus a cancel button, become a list;
					// for example three choices, or two plus cancel, give a list, while two
					// without cancel, or one plus cancel, give plain buttons.
					if (buttons.Length > 2 || (buttons.Length == 2 & hasCancelButton))
					{
						var list = new UltimateList.UltimateList (context);
						list.SetSeparatorColors (style.ListSeparatorColor, style.ListSeparatorColor);
						list.Id = 1;
						list.RowClick += OnRowClick;
						int template = list.AddTemplatePrescaled ("normal", -1, scaledW, scaledH, style.ListBackgroundColor);
						var textStyle = new ListCellStyle () { ForeColor = style.ListTextColor, FontSize = scaledTextSize, VerticalAlignment = ContentAlignment.Center, HorizontalAlignment = ContentAlignment.Near };
						// The single text cell is inset 5 on the left and is scaledW - 10 wide,
						// leaving 5 free on each side, and fills the row height.
						list.AddCellPrescaled (template, ListCellKind.Text, "Item", false, null, new[] { 5, 0, scaledW - 10, scaledH }, ListCellAnchor.TopLeft | ListCellAnchor.Vertical, textStyle);
						list.TemplateIndex = template;

						// The selected-row template gets the normal template's index where the
						// first call passed -1, and its only cell's text colour is then set to the
						// selected colour.
						list.SelectedTemplateIndex = list.AddTemplatePrescaled ("selected", list.TemplateIndex, scaledW, scaledH, style.ListBackgroundColorSelected);
						list.RowTemplates[list.SelectedTemplateIndex].Cells[0].Style.ForeColor = style.ListTextColorSelected;

						// Rows are bound straight to the labels, so a row's index is the label's
						// index in buttons.
						list.DataSource = buttons;
						SetContentView (list);
					}
					else
					{
						for (int i = 0; i < buttons.Length; ++i)
						{
							TextView btn = AddButton (buttons [i]);
							btn.Click += OnButtonClick;
						}
					}
				}
				// The cancel button is added last, after all the choices, whichever form they
				// took.
				if (hasCancelButton)
				{
					TextView btn = AddButton (cancelButtonText);
					btn.Click += OnCancelClick;
				}
			}
				
			/// <summary>
			/// Each handler unsubscribes itself before anything else, so a second tap before the
			/// dialog closes cannot post a second callback.
			/// </summary>
			private void OnRowClick (object sender, EventArgs args)
			{
				var list = (UltimateList.UltimateList)sender;
				list.RowClick -= OnRowClick;
				if (m_callback != null)
					PostCallback (list.SelectedIndex);
				this.Dismiss ();
			}
			private void OnButtonClick (object sender, EventArgs args)
			{
				TextView btn = (TextView)sender;
				btn.Click -= OnButtonClick;
				if (m_callback != null)
					PostCallback (GetButtonIndex(btn));
				Dismiss ();
			}
			/// <summary>
			/// Clearing the callback also silences a callback already posted but not yet run,
			/// because the posted action checks the field again.
			/// </summary>
			private void OnCancelClick (object sender, EventArgs args)
			{
				var btn = (TextView)sender;
				btn.Click -= OnCancelClick;
				m_callback = null;
				Dismiss ();
			}

			/// <summary>
			/// The index is captured now, but the callback runs later from the current thread's
			/// message queue, after Dismiss has been called; the field is read and cleared at that
			/// point.
			/// </summary>
			private void PostCallback (int index)
			{
				new Handler().Post (() =>
				{
					if (m_callback != null)
					{
						m_callback (index);
						m_callback = null;
					}
				});
			}
		}
	}
}
