/*
 * Binds the Java interface GActivityProvider to C# as IGActivityProvider. It has a support check,
 * plus RegisterUpdates and RemoveUpdates, which both take an IGActivityListener, the interface
 * declared with ActivityRecognized(int, int). The J in the RegisterUpdates signature is a Java
 * long, which maps to the 64-bit C# long, so the second argument has the same range on both sides.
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
namespace com.belrovo.android.hal
{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityProvider']"
	[Register ("com/belrovo/android/hal/GActivityProvider", "", "com.belrovo.android.hal.IGActivityProviderInvoker")]
	public partial interface IGActivityProvider : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityProvider']/method[@name='isSupported' and count(parameter)=0]"
		bool IsSupported {
			// The Java method is named isSupported, not getSupported, yet it takes no arguments
			// and returns boolean (()Z). It is therefore bound as a read-only bool property rather
			// than a method.
			[Register ("isSupported", "()Z", "GetIsSupportedHandler:com.belrovo.android.hal.IGActivityProviderInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityProvider']/method[@name='registerUpdates' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.hal.GActivityListener'] and parameter[2][@type='long']]"
		[Register ("registerUpdates", "(Lcom/belrovo/android/hal/GActivityListener;J)V", "GetRegisterUpdates_Lcom_belrovo_android_hal_GActivityListener_JHandler:com.belrovo.android.hal.IGActivityProviderInvoker, EnRouteApi.Android")]
		void RegisterUpdates (global::com.belrovo.android.hal.IGActivityListener p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityProvider']/method[@name='removeUpdates' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GActivityListener']]"
		[Register ("removeUpdates", "(Lcom/belrovo/android/hal/GActivityListener;)V", "GetRemoveUpdates_Lcom_belrovo_android_hal_GActivityListener_Handler:com.belrovo.android.hal.IGActivityProviderInvoker, EnRouteApi.Android")]
		void RemoveUpdates (global::com.belrovo.android.hal.IGActivityListener p0);

	}
}
