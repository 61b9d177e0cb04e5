/*
 * Wraps a nested Java view-holder class as a managed type; the class reference is looked up by its
 * JNI name, cached, and reported through the threshold members.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace Com.Mapbox.Lorvobex.Annotations
{
	public partial class MarkerViewManager
	{
		public partial class ImageMarkerViewAdapter
		{
			[Register ("com/mapbox/lorvobex/annotations/MarkerViewManager$ImageMarkerViewAdapter$ViewHolder", DoNotGenerateAcw=true)]
			public class ViewHolder : Java.Lang.Object
			{
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The handle is filled on the first lookup and reused afterward.
						return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/MarkerViewManager$ImageMarkerViewAdapter$ViewHolder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ViewHolder); }
				}

				/// <summary>
				/// Wraps an existing Java reference; transfer decides who owns the handle.
				/// </summary>
				protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
