// Stand-in for Xamarin's Android.Webkit.ConsoleMessage (android.webkit.ConsoleMessage): one line a page wrote to its console.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
	public partial class ConsoleMessage : Java.Lang.Object
	{
		readonly string message, sourceId;
		readonly int lineNumber;

		/// <summary>
		/// Android's constructor also takes a message level, with a getter for it; this stub has
		/// neither.
		/// </summary>
		public ConsoleMessage (string message, string sourceId, int lineNumber)
		{
			this.message = message;
			this.sourceId = sourceId;
			this.lineNumber = lineNumber;
		}

		protected ConsoleMessage (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual string Message () => message;
		public virtual string SourceId () => sourceId;
		public virtual int LineNumber () => lineNumber;
	}
}
