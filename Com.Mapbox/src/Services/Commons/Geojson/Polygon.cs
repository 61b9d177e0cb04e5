/*
 * Gives Polygon a Java-object view of its Coordinates, which GeoJSON nests as rings of positions.
 * Each read converts Coordinates into a Java list, and each write casts the given object back.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='Polygon']"
	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/Polygon", DoNotGenerateAcw=true)]
	public partial class Polygon : global::Java.Lang.Object, global::Com.Mapbox.Services.Commons.Geojson.IGeometry, global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON {
        [EditorBrowsable (EditorBrowsableState.Never)]
        public global::Java.Lang.Object JCoordinates {
            // The wrapper from GetObject owns the local reference that ToLocalJniHandle created.
            get => global::Java.Lang.Object.GetObject<JavaList<IList<Position>>> (JavaList<IList<Position>>.ToLocalJniHandle (Coordinates), JniHandleOwnership.TransferLocalRef);
		    // This takes two levels, one fewer than MultiPolygon; an object of any other shape
		    // makes the cast throw InvalidCastException.
		    set => Coordinates = (IList<IList<Position>>) value;
        }
}
}
