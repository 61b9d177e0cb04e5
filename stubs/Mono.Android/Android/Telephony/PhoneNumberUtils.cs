// Stand-in for Xamarin's Android.Telephony.PhoneNumberUtils (android.telephony.PhoneNumberUtils).
using System;
using Android.Runtime;

namespace Android.Telephony
{
	[Register ("android/telephony/PhoneNumberUtils", DoNotGenerateAcw = true)]
	public partial class PhoneNumberUtils : Java.Lang.Object
	{
		const int MinMatch = 7;

		protected PhoneNumberUtils (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Android's loose comparison: separators are ignored and the digits agree from the end, on all digits of both numbers,
		/// or on at least the last seven when what is left before them on each side is nothing, a trunk prefix "0" or an
		/// international prefix ("+" or "00" with a country code).</summary>
		public static bool Compare (string a, string b)
		{
			if (a == null || b == null)
				return a == b;
			int ia = a.Length - 1, ib = b.Length - 1, matched = 0;
			while (true) {
				while (ia >= 0 && !char.IsDigit (a [ia]))
					ia--;
				while (ib >= 0 && !char.IsDigit (b [ib]))
					ib--;
				if (ia < 0 || ib < 0 || a [ia] != b [ib])
					break;
				matched++;
				ia--;
				ib--;
			}
			string ra = Rest (a, ia), rb = Rest (b, ib);
			if (ra.Length == 0 && rb.Length == 0)
				return matched > 0;
			return matched >= MinMatch && Prefix (ra) && Prefix (rb);
		}

		static string Rest (string s, int end)
		{
			var sb = new System.Text.StringBuilder ();
			for (int i = 0; i <= end; i++)
				if (char.IsDigit (s [i]) || s [i] == '+')
					sb.Append (s [i]);
			return sb.ToString ();
		}

		static bool Prefix (string rest) => rest.Length == 0 || rest == "0" || rest.StartsWith ("+", StringComparison.Ordinal) || rest.StartsWith ("00", StringComparison.Ordinal);
	}
}
