/*
 * Shows background-task progress as a square view with an indeterminate spinner and a centred
 * number stacked on it, and keeps Wi-Fi fully awake while the view lives. The constructor builds
 * both children and acquires a Wi-Fi lock. Progress only rewrites the number. Dispose raises
 * Disposing, then releases the lock and tears down the children. Abort is a plain flag that
 * callers set and read, and IsBackground is fixed at true.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Net.Wifi;

namespace Renvaren.UI.MonoDroid
{
    ///<summary>
    ///Android specific implementation of IProgress. Displays an indeterminate progress bar with the current percentage.
    ///</summary>
    public class BackgroundProgress : FrameLayout, IProgress
    {
        private ProgressBar _ProgressBar;
        private TextView _TextView;
        private int _Padding;
        /// <summary>
        /// Held from construction until Dispose. It stays null if the Wi-Fi service or the lock
        /// could not be obtained, and the release code checks for that.
        /// </summary>
        private WifiManager.WifiLock _wifiLock;

        /// <summary>
        /// Create the instance of BackgroundProgress.
        /// </summary>
        /// <param name="context">The context.</param>
        public BackgroundProgress(Context context)
          : base(context)
        {
            this._Padding = Platform.Scale(8);

            this._ProgressBar = new ProgressBar(context);
            this._ProgressBar.Indeterminate = true;
            // The same fill-parent, centred params are used for both children, so the text view,
            // added second, is drawn on top of the spinner.
            FrameLayout.LayoutParams lp = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);
            lp.Gravity = GravityFlags.Center;
            this.AddView(this._ProgressBar, lp);

            this._TextView = new TextView(context);
            this._TextView.Gravity = GravityFlags.Center;
            this._TextView.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(11f));
            this._TextView.SetTypeface(FontFactory.Default, Android.Graphics.TypefaceStyle.Normal);
            this._TextView.SetTextColor(Design.AppColors.TitleForeground);
            this.AddView(this._TextView, lp);

            // Acquiring the lock here ties it to this view's lifetime, so the view must be
            // disposed for the lock to be released.
            WifiManager wifiManager = (WifiManager)context.GetSystemService(Context.WifiService);
            if (wifiManager != null)
            {
                this._wifiLock = wifiManager.CreateWifiLock(Android.Net.WifiMode.Full, "MCRMWifiLock");
                if (this._wifiLock != null)
                    this._wifiLock.Acquire();
            }
        }

        public event EventHandler Disposing;

        protected override void Dispose(bool disposing)
        {
            // Listeners are notified before anything is released, so the children are still alive
            // when the event runs.
            if (this.Disposing != null)
                this.Disposing(this, EventArgs.Empty);

            if (disposing)
            {
                if (this._wifiLock != null)
                {
                    this._wifiLock.Release();
                    this._wifiLock.Dispose();
                    this._wifiLock = null;
                }

                this.RemoveAllViews();
                if (this._ProgressBar != null) this._ProgressBar.Dispose();
                if (this._TextView != null) this._TextView.Dispose();
            }

            this._ProgressBar = null;
            this._TextView = null;

            base.Dispose(disposing);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Only the height is used, and the view is made square. For example, with _Padding 16
            // and a height of 100, size is 92 and both children are measured at 60.
            int size = MeasureSpec.GetSize(heightMeasureSpec) - this._Padding / 2;
            var widthSpec = MeasureSpec.MakeMeasureSpec(size, MeasureSpecMode.Exactly);

            base.OnMeasure(widthSpec, widthSpec);

            int childSize = MeasureSpec.MakeMeasureSpec(size - 2 * this._Padding, MeasureSpecMode.Exactly);
            this._ProgressBar.Measure(childSize, childSize);
            this._TextView.Measure(childSize, childSize);
        }

        public void Progress(string[] label, int percent)
        {
            // Only the bare number is shown, with no percent sign, and label is ignored.
            this._TextView.Text = percent.ToString();
        }

        /// <summary>
        /// Indicates whether the long running task should be aborted.
        /// </summary>
        public bool Abort
        {
            get; set;
        }

        /// <summary>
        /// Returns false if the long running task is ready to have message about task completion
        /// shown when Abort is reported as true.
        /// </summary>
        public bool IsBackground
        {
            get { return true; }
        }
    }
}
