using System;
using System.Threading;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// Convenience wrapper for Win32's auto-reset and manual-reset events.
    /// </summary>
    public class Signal
    {
        private readonly bool _autoResetSignal;
        private bool _notified;
        private readonly Object _lock = new Object();

        /// <summary>
        /// Constructor.  Sets auto-reset to false and defaults to unsignalled when constructed.
        /// </summary>
        public Signal()
            : this(false, false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initialState">Set to true to create the event in the signalled state</param>
        /// <param name="autoReset">Set to true to create an auto-reset event</param>
        public Signal(bool initialState, bool autoReset)
        {
            this._autoResetSignal = autoReset;
            this._notified = initialState;
        }

        /// <summary>
        /// Signals the event.
        /// </summary>
        public virtual void Notify()
        {
            this.Enter();

            try
            {
                if (!this._notified)
                {
                    this._notified = true;
                    this.Pulse();
                }
            }
            finally
            {
                this.Exit();
            }
        }

        /// <summary>
        /// Waits an infinite amount of time for the event to be signalled.
        /// </summary>
        public void Wait()
        {
            this.Wait(-1);
        }

        /// <summary>
        /// Waits an specified amount of time for the event to be signalled.
        /// </summary>
        /// <param name="milliseconds">Specify the amount of time to wait for the event to fire (-1 for infinite)</param>
        /// <returns>True if the event fired within the timeout.  False otherwise.</returns>
        public bool Wait(int milliseconds)
        {
            this.Enter();

            try
            {
                var 
                    success = true;
                // If the signal is already set, this returns at once without waiting. On a
                // timeout, success is false.
                if (!this._notified)
                {
                    // There is no loop around Monitor.Wait. A pulse that wakes this thread is
                    // treated as success without checking _notified again.
                    success = this.InternalWait(milliseconds);
                }

                // An auto-reset signal is cleared even when the wait timed out. A manual-reset
                // signal stays set until a new instance is created, because this class has no
                // Reset.
                if (this._autoResetSignal)
                {
                    this._notified = false;
                }

                return success;
            }
            finally
            {
                this.Exit();
            }
        }

        private void Enter()
        {
            Monitor.Enter(_lock);
        }

        private void Exit()
        {
            Monitor.Exit(_lock);
        }

        private bool InternalWait(int miliseconds)
        {
            return Monitor.Wait(_lock, miliseconds);
        }

        private void Pulse()
        {
            if (this._autoResetSignal)
                Monitor.Pulse(_lock);
            else
                Monitor.PulseAll(_lock);
        }
    }
}
