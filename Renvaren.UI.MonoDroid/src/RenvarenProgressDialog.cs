/*
 * A progress dialog that cannot be cancelled and shows two text lines over a horizontal bar from 0
 * to 100; DialogOpen creates it, sets the caption and shows it. While it exists, it holds a full
 * Wi-Fi lock, and its layout keeps the screen on. Dispose releases the lock and dismisses the
 * dialog. Progress fills the labels and bar, and Abort is a volatile flag for sharing a cancel
 * request between threads.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Net.Wifi;
using Android.Views;
using Android.Widget;

using AppColors = Renvaren.UI.MonoDroid.Design.AppColors;

namespace Renvaren.UI.MonoDroid
{
	public class RenvarenProgressDialog : PopupDialog, IProgress
	{
		TextView _tv1, _tv2;
		ProgressBar _progress;
		WifiManager.WifiLock _wifiLock;
		string _caption;

		public string Caption
		{
			get { return _caption; }
			set
			{
				_caption = value;
				SetTitle(_caption);
			}
		}

		/// <summary>
		/// The constructor is private, so instances come only from DialogOpen.
		/// </summary>
		private RenvarenProgressDialog(Context context) : base(context, true)
		{
			// Back and outside touches do not close the dialog.
			SetCancelable(false);

			LinearLayout main = new LinearLayout(context);
			main.Orientation = Android.Widget.Orientation.Vertical;
			main.KeepScreenOn = true;

			//prevent from sleeping - do not kill the app when working in sds and the user starts something else
			WifiManager wm = (WifiManager)context.GetSystemService(Context.WifiService);
			if (wm != null)
			{
				_wifiLock = wm.CreateWifiLock(WifiMode.Full, "MCRMWifiLock");
				if (_wifiLock != null)
					_wifiLock.Acquire();
			}

			PopupDialogStyle style = Style;
			int padding = Scale(style.TitlePadding, style.Units);
			_tv1 = new TextView(context);
			_tv1.SetTextColor(AppColors.ListForeground);
			_tv1.SetPadding(padding, padding, 0, padding);
			_tv1.SetTextSize(style.Units, style.TextSize);
			_tv1.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
			main.AddView(_tv1, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

			_tv2 = new TextView(context);
			_tv2.SetTextColor(AppColors.ListForeground);
			_tv2.SetPadding(padding, 0, 0, padding);
			_tv2.SetTextSize(style.Units, style.TextSize);
			_tv2.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
			main.AddView(_tv2, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

			_progress = new ProgressBar(context, null, Android.Resource.Attribute.ProgressBarStyleHorizontal);
			_progress.Indeterminate = false;
			// With Max at 100, the percent is applied directly.
			_progress.Max = 100;
			_progress.SetPadding(padding, 0, padding, padding);
			main.AddView(_progress, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

			SetContentView(main);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_wifiLock != null)
				{
					_wifiLock.Release();
					_wifiLock.Dispose();
					_wifiLock = null;
				}

				// Disposing also dismisses the dialog, so callers need not do both.
				Dismiss();
			}
			base.Dispose(disposing);
		}

		public static RenvarenProgressDialog DialogOpen(Context context, string title)
		{
			RenvarenProgressDialog pg = new RenvarenProgressDialog(context);
			pg.Caption = title;
			pg.Show();
			return pg;
		}
		public void Progress(string[] label, int percent)
		{
			// Missing entries leave that line unchanged, and null entries clear it. Example:
			// {"Sync", null} sets line one and empties line two, while an empty array changes
			// neither line.
			if (label.Length > 0)
				_tv1.Text = label[0] ?? string.Empty;
			if (label.Length > 1)
				_tv2.Text = label[1] ?? string.Empty;
			if (_progress != null)
				_progress.Progress = percent;
		}

		/// <summary>
		/// volatile makes a value set on one thread visible to another that polls Abort.
		/// </summary>
		private volatile bool m_abort;

		public bool Abort
		{
			get { return m_abort; }
			set { m_abort = value; }
		}
		public bool IsBackground
		{
			get { return false; }
		}
	}
}
