// Stand-in for Xamarin's Java.Util.UUID (java.util.UUID): a 128-bit identifier.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID (Guid value)
		{
			this.value = value;
		}

		internal UUID (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static UUID FromString (string name)
		{
			// Takes braced or hyphenless forms too (32 bare hex digits), which Java's fromString
			// rejects.
			if (!Guid.TryParse (name, out var g))
				throw new Java.Lang.IllegalArgumentException ("Invalid UUID string: " + name);
			return new UUID (g);
		}

		public override bool Equals (object obj) => obj is UUID u && u.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString ("D");
	}
}
