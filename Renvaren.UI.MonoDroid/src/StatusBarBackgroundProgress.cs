/*
 * Wraps another IProgress and mirrors its progress as a status-bar message. The constructor
 * fetches the status-bar message service and shows the caption. Each Progress call is forwarded to
 * the wrapped object, and then the message is rebuilt from the labels and the percentage. Dispose
 * disposes both the service and the wrapped progress, so this object owns them.
 */
using System;

namespace Renvaren.UI.MonoDroid
{
    public class StatusBarBackgroundProgress : IProgress
    {
        IProgress _wrappedProgress;
        IStatusBarMessageService _messageService;
        public StatusBarBackgroundProgress(IProgress wrapped, string caption)
        {
            this._wrappedProgress = wrapped;
            this._messageService = Renvaren.UI.Platform.GetService<IStatusBarMessageService>();
            this._messageService.ShowMessage(caption, 0);
        }

        /// <summary>
        /// Both fields are set to null after disposal, so a second Dispose call or a later Progress
        /// call leaves them untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._messageService != null)
                {
                    this._messageService.Dispose();
                    this._messageService = null;
                }

                if (this._wrappedProgress != null)
                {
                    this._wrappedProgress.Dispose();
                    this._wrappedProgress = null;
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public void Progress(string[] label, int percent)
        {
            if (this._wrappedProgress != null)
                this._wrappedProgress.Progress(label, percent);

            if (this._messageService != null)
            {
                // For example, the label array {"Sync", "Orders"} with 40 gives "Sync: Orders
                // (40%)". A null or empty label array gives just " (40%)", and an empty second
                // entry adds no colon.
                string caption = string.Empty;
                if (label != null)
                {
                    if (label.Length > 0)
                        caption = label[0] ?? string.Empty;
                    if (label.Length > 1 && !string.IsNullOrEmpty(label[1]))
                        caption += ": " + label[1];
                }

                caption += string.Format(" ({0}%)", percent);
                this._messageService.SetMessage(caption);
            }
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
