using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEtaPlanner']"
	[Register ("com/belrovo/enroute/android/api/GEtaPlanner", "", "com.belrovo.enroute.android.api.IGEtaPlannerInvoker")]
	public interface IGEtaPlanner : global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEtaPlanner']/method[@name='abort' and count(parameter)=0]"
		[Register ("abort", "()V", "GetAbortHandler:com.belrovo.enroute.android.api.IGEtaPlannerInvoker, EnRouteApi.Android")]
		void Abort ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEtaPlanner']/method[@name='query' and count(parameter)=3 and parameter[1][@type='com.belrovo.android.core.GLatLng'] and parameter[2][@type='com.belrovo.android.hal.GVector'] and parameter[3][@type='long']]"
		[Register ("query", "(Lcom/belrovo/android/core/GLatLng;Lcom/belrovo/android/hal/GVector;J)V", "GetQuery_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_JHandler:com.belrovo.enroute.android.api.IGEtaPlannerInvoker, EnRouteApi.Android")]
		void Query (global::com.belrovo.android.core.IGLatLng p0, global::com.belrovo.android.hal.GVector p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEtaPlanner']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.enroute.android.api.IGEtaPlannerInvoker, EnRouteApi.Android")]
		void Stop ();

	}
}
