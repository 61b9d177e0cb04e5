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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityListener']"
	[Register ("com/belrovo/android/hal/GActivityListener", "", "com.belrovo.android.hal.IGActivityListenerInvoker")]
	public partial interface IGActivityListener : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GActivityListener']/method[@name='activityRecognized' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("activityRecognized", "(II)V", "GetActivityRecognized_IIHandler:com.belrovo.android.hal.IGActivityListenerInvoker, EnRouteApi.Android")]
		void ActivityRecognized (int p0, int p1);

	}
}
