using System;

namespace Renvaren.Data
{

    /// <summary> Provides a base class for objects that implement IDisposable.</summary>
    public class Disposable : IDisposable
    {
        private class LambdaDisposable : Disposable
        {
            System.Action _disposeCallback;

            public LambdaDisposable(System.Action callback)
            {
                if (callback == null)
                    throw new ArgumentNullException("callback");
                _disposeCallback = callback;
            }

            /// <summary>
            /// The callback is cleared before it runs, so repeated Dispose calls invoke it at most
            /// once.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    var cb = _disposeCallback;
                    _disposeCallback = null;
                    if (cb != null)
                        cb();
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a disposable action.
        /// </summary>
        /// <param name="callback">Action to do upon disposal</param>
        /// <returns>Disposable object</returns>
        public static IDisposable Create(Action callback)
        {
            return new LambdaDisposable(callback);
        }

        public bool IsDisposed { get; set; }

        protected virtual void Dispose(bool disposing)
        {
        }
        /// <summary> Marks this instance as disposed and releases the resources associated with it.</summary>
        public void Dispose()
        {
            // The base keeps no guard against repeated calls, so overrides must tolerate being
            // called again.
            IsDisposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [CLSCompliant(false)]
        ~Disposable()
        {
            // Runs only for instances never disposed. Overrides must not touch other managed
            // objects when disposing is false.
            Dispose(false);
        }
    }
}
