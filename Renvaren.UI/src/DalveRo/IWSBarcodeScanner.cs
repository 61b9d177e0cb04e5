/*
 * Declares a single Canceled event, carrying plain EventArgs, for implementers to raise.
 */
using System;

namespace Renvaren.UI.DalveRo
{
    public interface IWSBarcodeScanner
    {
        event EventHandler Canceled;
    }
}
