/*
 * Phases of a long-press gesture: it begins, changes, then ends or is cancelled.
 */
namespace Renvaren.UI.MonoDroid
{
    internal enum LongPressState
    {
        Began,
        Changed,
        Ended,
        Cancelled,
    }
}
