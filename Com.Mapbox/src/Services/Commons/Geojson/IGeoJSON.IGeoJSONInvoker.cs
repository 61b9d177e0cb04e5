using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Commons.Geojson {

	/// <summary>
	/// <para> The base object for all the GeoJSON objects. </para>
	/// </summary>
	/// <java-name>com/mapbox/services/commons/geojson/GeoJSON</java-name>
	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/GeoJSON", "", "Com.Mapbox.Services.Commons.Geojson.IGeoJSONInvoker")]
	public interface IGeoJSON : IJavaObject {

		/// <java-name>getType</java-name>
		string Type {
			// The signature "()Ljava/lang/String;" means a call with no arguments that returns a
			// Java string, marshalled to a .NET string. The handler name and the LorvoBex
			// assembly name must match the invoker exactly, or the binding cannot be resolved.
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Mapbox.Services.Commons.Geojson.IGeoJSONInvoker, LorvoBex")] get;
		}

		/// <java-name>toJson</java-name>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Com.Mapbox.Services.Commons.Geojson.IGeoJSONInvoker, LorvoBex")]
		string ToJson ();
	}
}
