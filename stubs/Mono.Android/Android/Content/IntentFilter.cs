// Stand-in for Xamarin's Android.Content.IntentFilter (android.content.IntentFilter): actions, categories, schemes and types an intent must match.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();
		readonly List<string> categories = new List<string> ();
		readonly List<string> schemes = new List<string> ();
		readonly List<string> types = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			AddAction (action);
		}

		protected IntentFilter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void AddAction (string action) => actions.Add (action);
		public void AddCategory (string category) => categories.Add (category);
		public void AddDataScheme (string scheme) => schemes.Add (scheme);
		public void AddDataType (string type) => types.Add (type);

		/// <summary>Android's rules: the action is one of the filter's, each category of the intent is the filter's, the data's
		/// scheme is one the filter names (with none named, only content: and file: data with a type), the type matches one of its types.</summary>
		internal bool Matches (Intent intent)
		{
			if (intent.Action == null ? actions.Count == 0 : !actions.Contains (intent.Action))
				return false;
			foreach (var c in intent.Categories)
				if (!categories.Contains (c))
					return false;
			var scheme = intent.Data?.Scheme;
			if (schemes.Count > 0) {
				if (scheme == null || !schemes.Contains (scheme))
					return false;
			} else if (scheme != null && (types.Count == 0 || (scheme != "content" && scheme != "file")))
				return false;
			if (types.Count > 0 || intent.Type != null)
				return intent.Type != null && types.Exists (t => TypeMatches (t, intent.Type));
			return true;
		}

		static bool TypeMatches (string filter, string type)
		{
			var f = filter.Split ('/');
			var t = type.Split ('/');
			return (f [0] == "*" || t [0] == "*" || f [0] == t [0]) && (f.Length < 2 || t.Length < 2 || f [1] == "*" || t [1] == "*" || f [1] == t [1]);
		}
	}
}
