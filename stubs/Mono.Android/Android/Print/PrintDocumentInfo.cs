// Stand-in for Xamarin's Android.Print.PrintDocumentInfo (android.print.PrintDocumentInfo): what a print adapter lays out.
using System;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PrintDocumentInfo", DoNotGenerateAcw = true)]
	public sealed partial class PrintDocumentInfo : Java.Lang.Object
	{
		PrintDocumentInfo ()
		{
		}

		internal PrintDocumentInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Name { get; private set; }
		public PrintContentType ContentType { get; private set; } = PrintContentType.Unknown;
		public int PageCount { get; private set; } = -1;

		[Register ("android/print/PrintDocumentInfo$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly PrintDocumentInfo info = new PrintDocumentInfo ();

			public Builder (string name)
			{
				info.Name = name;
			}

			public Builder SetContentType ([GeneratedEnum] PrintContentType type)
			{
				info.ContentType = type;
				return this;
			}

			public Builder SetPageCount (int pageCount)
			{
				info.PageCount = pageCount;
				return this;
			}

			/// <summary>
			/// Returns the builder's own instance, so setters called afterwards still change it;
			/// Android's build returns a new copy.
			/// </summary>
			public PrintDocumentInfo Build () => info;
		}
	}
}
