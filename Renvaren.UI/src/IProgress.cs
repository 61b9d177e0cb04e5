/*
 * IForm.ShowProgress returns this disposable handle; Progress takes label lines and a percent, and
 * Abort is settable.
 */
using System;

namespace Renvaren.UI
{
	public interface IProgress: IDisposable
	{
		void Progress(string[] label, Int32 percent);
		Boolean IsBackground { get; }
		bool Abort { get; set; }
	}
}
