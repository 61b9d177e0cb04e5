using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Renvaren.UI.MonoDroid;

namespace MobileCrm.UI
{
	/// <summary>
	/// A short message with an optional image (an IImageProvider path), shown over the bottom of the
	/// app form for a toast's time: timeout is a ToastLength. A tap hands the context to the click
	/// handler and hides the message.
	/// </summary>
	public class ToastInfo
	{
		readonly PopupWindow _popup;
		readonly Action<object> _clickHandler;
		readonly object _clickContext;

		public ToastInfo(Context context, string message, string imageName, Action<object> clickHandler, object clickContext)
		{
			_clickHandler = clickHandler;
			_clickContext = clickContext;

			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			layout.SetGravity(GravityFlags.CenterVertical);
			int pad = Platform.Scale(12);
			layout.SetPadding(pad, pad, pad, pad);
			layout.SetBackgroundColor(Design.AppColors.TitleBackground);
			var image = string.IsNullOrEmpty(imageName) || BaseForm.ImageProvider == null ? null : BaseForm.ImageProvider.GetImage(imageName, (int)Design.AppColors.TitleForeground);
			if (image != null)
			{
				var imageView = new ImageView(context);
				imageView.SetImageBitmap(image);
				layout.AddView(imageView);
			}
			var text = new TextView(context) { Text = message ?? string.Empty };
			text.SetTextColor(Design.AppColors.TitleForeground);
			text.SetPadding(pad, 0, 0, 0);
			layout.AddView(text);
			layout.Click += OnClick;

			_popup = new PopupWindow(layout, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
		}

		public void Show(int timeout)
		{
			_popup.ShowAtLocation(AppForm.Instance, GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, Platform.Scale(64));
			new Handler().PostDelayed(() => _popup.Dismiss(), timeout == (int)ToastLength.Long ? 3500 : 2000);
		}

		void OnClick(object sender, EventArgs e)
		{
			_popup.Dismiss();
			if (_clickHandler != null)
				_clickHandler(_clickContext);
		}
	}
}
