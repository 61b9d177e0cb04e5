// Stand-in for Xamarin's Android.Content.Intent (android.content.Intent): holds the action, data, type, categories, component, extras and flags that the code gives it.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionInsert = "android.intent.action.INSERT";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		/// <summary>
		/// Extras hands out this bundle itself, so edits to it change the intent, while Android's
		/// returns a copy.
		/// </summary>
		Bundle extras;

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, type);
		}

		public Intent (Context packageContext, Java.Lang.Class cls)
			: this (packageContext, cls.Type)
		{
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public string Package { get; private set; }
		public ComponentName Component { get; set; }
		public ClipData ClipData { get; set; }
		/// <summary>
		/// Empty when none were added, where Android gives null.
		/// </summary>
		public ICollection<string> Categories { get; } = new List<string> ();

		/// <summary>The extras, or null when none were put.</summary>
		public Bundle Extras => extras;

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			Type = null;
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			Data = null;
			return this;
		}

		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public Intent SetClassName (string packageName, string className)
		{
			Component = new ComponentName (packageName, className);
			return this;
		}

		public Intent AddCategory (string category)
		{
			if (!Categories.Contains (category))
				Categories.Add (category);
			return this;
		}

		Intent Put (string name, object value)
		{
			(extras ??= new Bundle ()).Put (name, value);
			return this;
		}

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, string[] value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, long value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable[] value) => Put (name, value);
		public Intent PutStringArrayListExtra (string name, IList<string> value) => Put (name, value);
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) => Put (name, value);

		public string GetStringExtra (string name) => extras?.Get<string> (name, null);
		public int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.Get (name, defaultValue);
		public IList<string> GetStringArrayListExtra (string name) => extras?.Get<IList<string>> (name, null);
		public IParcelable[] GetParcelableArrayExtra (string name) => extras?.Get<IParcelable[]> (name, null);
		// Host side (the app that the intent starts reads these).
		public string[] GetStringArrayExtra (string name) => extras?.Get<string[]> (name, null);
		public IList<IParcelable> GetParcelableArrayListExtra (string name) => extras?.Get<IList<IParcelable>> (name, null);

		/// <summary>Whether the two intents are the same for intent resolution: action, data, type, package, component and categories (not the extras).</summary>
		public bool FilterEquals (Intent other)
		{
			return other != null && Action == other.Action && Equals (Data, other.Data) && Type == other.Type && Package == other.Package
				&& Component?.PackageName == other.Component?.PackageName && Component?.ClassName == other.Component?.ClassName
				&& Categories.Count == other.Categories.Count && System.Linq.Enumerable.All (Categories, other.Categories.Contains);
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			// Unlike Android, the target's URI-grant flags and ClipData are not carried over to
			// the chooser.
			var chooser = new Intent (ActionChooser);
			chooser.Put (ExtraIntent, target);
			if (title != null)
				chooser.Put (ExtraTitle, title);
			return chooser;
		}
	}
}
