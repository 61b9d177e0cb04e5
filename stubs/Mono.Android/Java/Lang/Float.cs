// Stand-in for Xamarin's Java.Lang.Float (java.lang.Float): a boxed float.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number
	{
		readonly float value;

		public Float (float value) => this.value = value;

		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		/// <summary>
		/// Gives "1" for 1f here; Java's Float.toString gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}
}
