/*
 * Binds a generic Java Geometry type as a .NET interface that extends IGeoJSON and exposes its
 * coordinates as one readable and writable Java object.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Commons.Geojson {

	/// <summary>
	/// <para>Geometry object. See [GeoJSON Spec RFC 7946](https://tools.ietf.org/html/rfc7946) </para>
	/// </summary>
	/// <java-name>com/mapbox/services/commons/geojson/Geometry</java-name>
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/Geometry", "", "Com.Mapbox.Services.Commons.Geojson.IGeometryInvoker")]
	public interface IGeometry : IGeoJSON {

		/// <java-name>getCoordinates</java-name>
		Java.Lang.Object JCoordinates {
			// The coordinates come back as a plain Java object, not as T, so callers must cast
			// them to the concrete coordinate type.
			[global::Android.Runtime.Register ("getCoordinates", "()Ljava/lang/Object;", "GetGetCoordinatesHandler:Com.Mapbox.Services.Commons.Geojson.IGeometryInvoker, LorvoBex")] get;
			// The signature "(Ljava/lang/Object;)V" takes one Java object and returns nothing.
			[global::Android.Runtime.Register ("setCoordinates", "(Ljava/lang/Object;)V", "GetSetCoordinates_Ljava_lang_Object_Handler:Com.Mapbox.Services.Commons.Geojson.IGeometryInvoker, LorvoBex")] set;
		}

	}
}
