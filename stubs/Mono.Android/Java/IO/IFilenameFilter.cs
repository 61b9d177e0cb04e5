// Stand-in for Xamarin's Java.IO.IFilenameFilter (java.io.FilenameFilter).
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/FilenameFilter", DoNotGenerateAcw = true)]
	public partial interface IFilenameFilter : IJavaObject
	{
		bool Accept (File dir, string name);
	}
}
