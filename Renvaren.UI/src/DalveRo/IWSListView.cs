/*
 * Adds to IListView a settable UseBarcodeButton flag and an OnRowEntered call.
 */
using System;

namespace Renvaren.UI.DalveRo
{
    public interface IWSListView
    { 
		Boolean UseBarcodeButton {get;set;}

        void OnRowEntered();
    }
}
