/*
 * Cancelable event data carrying the item about to be dragged.
 */
using System.ComponentModel;

namespace Renvaren.UI.MonoDroid
{
	public class BeginDragEventArgs : CancelEventArgs
	{
		public object Item
		{
			get;
			set;
		}
	}
}
