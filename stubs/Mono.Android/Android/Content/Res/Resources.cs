// Stand-in for Xamarin's Android.Content.Res.Resources (android.content.res.Resources): display metrics, configuration, and the resource values and names the host registers.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		/// <summary>The device's resources: the host sets its DisplayMetrics and Configuration.</summary>
		public static Resources System { get; } = new Resources (AssetManager.Instance, new DisplayMetrics (), new Configuration ());

		/// <summary>Resource values by id (a drawable as a Func&lt;Drawable&gt; that makes one), and ids by "package:type/name"; the host
		/// registers the app's; the framework's that the app reads are here (its art as blank placeholders).</summary>
		public static readonly Dictionary<int, object> Values = new Dictionary<int, object> {
			{ Android.Resource.Integer.ConfigMediumAnimTime, 400 },
			{ Android.Resource.Drawable.DialogHoloLightFrame, Blank },
			{ Android.Resource.Drawable.CheckboxOnBackground, Blank },
			{ Android.Resource.Drawable.CheckboxOffBackground, Blank },
		};

		static Func<Drawable> Blank => () => new ColorDrawable (Color.Transparent);
		public static readonly Dictionary<string, int> Identifiers = new Dictionary<string, int> ();

		public Resources (AssetManager assets, DisplayMetrics metrics, Configuration config)
		{
			Assets = assets;
			DisplayMetrics = metrics;
			Configuration = config;
		}

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public AssetManager Assets { get; }
		public virtual DisplayMetrics DisplayMetrics { get; }
		public virtual Configuration Configuration { get; }

		/// <summary>The id of a resource named "package:type/name" (or name with the type and package given), 0 when there is none.</summary>
		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name.IndexOf (':') < 0 && defPackage != null)
				name = defPackage + ":" + name;
			if (name.IndexOf ('/') < 0 && defType != null)
				name = name.Insert (name.IndexOf (':') + 1, defType + "/");
			lock (Identifiers)
				return Identifiers.TryGetValue (name, out var id) ? id : 0;
		}

		public virtual Drawable GetDrawable (int id)
		{
			lock (Values)
				if (Values.TryGetValue (id, out var v) && v is Func<Drawable> make)
					return make ();
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		public virtual int GetInteger (int id)
		{
			lock (Values)
				if (Values.TryGetValue (id, out var v) && v is int i)
					return i;
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name)
				: base (name)
			{
			}
		}
	}
}
