/*
 * Wraps a Java Layer object, received as a JNI handle with its ownership rule, in a managed
 * subclass that reports itself as the threshold type.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Layers {

	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class being generated; the type maps onto the existing
	/// Java Layer class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/lorvobex/style/layers/Layer", DoNotGenerateAcw=true)]
	internal class LayerInvoker : global::Com.Mapbox.Lorvobex.Style.Layers.Layer {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.layers']/class[@name='Layer']"

		public LayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

    protected override Type ThresholdType{ get { return typeof (LayerInvoker); } }
    }
}
