/*
 * Binds the Java interface GRegion to C# as IGRegion, which also carries the comparable, lat-lng
 * and persistable contracts it extends. Each Register attribute links a C# getter to a Java method
 * name and its JNI signature, and names the handler in IGRegionInvoker.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using com.belrovo.android.core;
using com.belrovo.android.hal;
using com.belrovo.android.api;
using System;
namespace com.belrovo.android.core
{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GRegion']"
	[Register ("com/belrovo/android/core/GRegion", "", "com.belrovo.android.core.IGRegionInvoker")]
	public partial interface IGRegion : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::com.belrovo.android.core.IGLatLng, global::com.belrovo.android.core.IGPersistable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GRegion']/method[@name='getAccuracy' and count(parameter)=0]"
		double Accuracy {
			// The signature ()D means no arguments and a Java double result. The runtime finds the
			// Java method by this exact string, so the signature and the property type must change
			// together.
			[Register ("getAccuracy", "()D", "GetGetAccuracyHandler:com.belrovo.android.core.IGRegionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GRegion']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// ()Ljava/lang/String; returns a Java String, which reaches C# as a .NET string.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.core.IGRegionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GRegion']/method[@name='getRadius' and count(parameter)=0]"
		double Radius {
			// Only a getter is registered, so Radius is read-only from C#. The signature does not
			// give a unit.
			[Register ("getRadius", "()D", "GetGetRadiusHandler:com.belrovo.android.core.IGRegionInvoker, EnRouteApi.Android")] get;
		}

	}
}
