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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryListener']"
	[Register ("com/belrovo/android/hal/GBatteryListener", "", "com.belrovo.android.hal.IGBatteryListenerInvoker")]
	public partial interface IGBatteryListener : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryListener']/method[@name='memoryWarningReceived' and count(parameter)=0]"
		[Register ("memoryWarningReceived", "()V", "GetMemoryWarningReceivedHandler:com.belrovo.android.hal.IGBatteryListenerInvoker, EnRouteApi.Android")]
		void MemoryWarningReceived ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryListener']/method[@name='updateStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("updateStatus", "(IZZ)V", "GetUpdateStatus_IZZHandler:com.belrovo.android.hal.IGBatteryListenerInvoker, EnRouteApi.Android")]
		void UpdateStatus (int p0, bool p1, bool p2);

	}
}
