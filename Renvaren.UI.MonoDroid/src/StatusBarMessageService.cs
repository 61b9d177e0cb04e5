/*
 * Forwards status bar message calls to AppForm.Instance, doing nothing when no instance exists,
 * and hides any shown message when disposed.
 */
using System;

namespace Renvaren.UI.MonoDroid
{
    public class StatusBarMessageService : IStatusBarMessageService, IDisposable
    {
        #region Static
        public static StatusBarMessageService CreateService()
        {
            return new StatusBarMessageService();
        }
        #endregion

        #region Construction
        public StatusBarMessageService()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only explicit disposal hides the message; the finalizer path does nothing.
                HideMessage();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~StatusBarMessageService()
        {
            Dispose(false);
        }
        #endregion

        #region IStatusBarMessageService
        public void ShowMessage(string message, int duration)
        {
            // duration is passed through unchanged to AppForm.
            if (AppForm.InstanceExists)
            {
                AppForm.Instance.ShowMessage(message, duration);
            }
        }

        public void HideMessage()
        {
            if (AppForm.InstanceExists)
            {
                AppForm.Instance.HideMessage();
            }
        }

        public void SetMessage(string message)
        {
            if (AppForm.InstanceExists)
            {
                AppForm.Instance.SetMessage(message);
            }
        }
        #endregion
    }
}
