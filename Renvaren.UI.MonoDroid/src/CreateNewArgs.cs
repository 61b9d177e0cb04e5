/*
 * Cancelable event data carrying a date for a create-new request.
 */
using System.ComponentModel;
using System;

namespace Renvaren.UI.MonoDroid
{
	public class CreateNewArgs : CancelEventArgs
	{
		public DateTime Date
		{
			get;
			set;
		}
	}
}
