/*
 * Gives MultiPolygon a Java-object view of its Coordinates, nested as polygons, then rings, then
 * positions. Each read converts Coordinates into a Java list, and each write casts the given
 * object back to the three-level list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using Java.Interop;

using Android.Runtime;
using Com.Mapbox.Services.Commons.Geojson;
using Com.Mapbox.Services.Commons.Models;

using MultiPolygon = Com.Mapbox.Services.Commons.Geojson.MultiPolygon;

namespace Com.Mapbox.Services.Commons.Geojson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='MultiPolygon']"
	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/MultiPolygon", DoNotGenerateAcw=true)]
	public partial class MultiPolygon : global::Java.Lang.Object, global::Com.Mapbox.Services.Commons.Geojson.IGeometry, global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON {
        [EditorBrowsable (EditorBrowsableState.Never)]
        public global::Java.Lang.Object JCoordinates {
            // ToLocalJniHandle yields a local JNI reference, and TransferLocalRef hands that
            // reference to the returned wrapper, which then owns it.
            get => global::Java.Lang.Object.GetObject<JavaList<IList<IList<Position>>>> (JavaList<IList<IList<Position>>>.ToLocalJniHandle (Coordinates), JniHandleOwnership.TransferLocalRef);
		    // The value must implement the three-level list type, or the cast throws
		    // InvalidCastException.
		    set => Coordinates = (IList<IList<IList<Position>>>) value;
        }
}
}
