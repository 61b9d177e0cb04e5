/*
 * Disposable service that sets a message, shows one for an Int32 duration, or hides it.
 */
using System;

namespace Renvaren.UI
{
	public interface IStatusBarMessageService: IDisposable
	{
		void SetMessage(String message);
		void ShowMessage(String message, Int32 duration);
		void HideMessage();
	}
}
