/*
 * Event data for a finished drag: the dragged item and its start and end times.
 */
using System;

namespace Renvaren.UI.MonoDroid
{
	public class DragEndedEventArgs : EventArgs
	{
		public object Item
		{
			get;
			set;
		}

		public DateTime Start
		{
			get;
			set;
		}

		public DateTime End
		{
			get;
			set;
		}
	}
}
