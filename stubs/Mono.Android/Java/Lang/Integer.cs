// Stand-in for Xamarin's Java.Lang.Integer (java.lang.Integer): a boxed int.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number
	{
		readonly int value;

		public Integer (int value) => this.value = value;

		public override int IntValue () => value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public override string ToString () => value.ToString ();
	}
}
