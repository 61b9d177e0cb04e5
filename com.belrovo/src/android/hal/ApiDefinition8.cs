/*
 * Binds the Java interface GBatteryProvider to C# as IGBatteryProvider. It groups start and stop
 * calls, level, plugged and present queries, acquiring and releasing a wake lock, and setting an
 * IGBatteryListener, the interface that declares UpdateStatus(int, bool, bool) and
 * MemoryWarningReceived. Each member is looked up on the Java side by the name and JNI signature
 * in its Register attribute, and the third argument names the handler in IGBatteryProviderInvoker.
 * The methods take no arguments except SetBatteryListener.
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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']"
	[Register ("com/belrovo/android/hal/GBatteryProvider", "", "com.belrovo.android.hal.IGBatteryProviderInvoker")]
	public partial interface IGBatteryProvider : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='acquireWakeLock' and count(parameter)=0]"
		[Register ("acquireWakeLock", "()V", "GetAcquireWakeLockHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")]
		void AcquireWakeLock ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='getLevel' and count(parameter)=0]"
		int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='isPlugged' and count(parameter)=0]"
		bool IsPlugged {
			// The Java name isPlugged with signature ()Z becomes a read-only bool property. No
			// setter is registered for it.
			[Register ("isPlugged", "()Z", "GetIsPluggedHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='isPresent' and count(parameter)=0]"
		bool IsPresent {
			// IsPresent is bound the same way as IsPlugged: a no-argument Java boolean getter
			// exposed as a read-only C# bool.
			[Register ("isPresent", "()Z", "GetIsPresentHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='releaseWakeLock' and count(parameter)=0]"
		[Register ("releaseWakeLock", "()V", "GetReleaseWakeLockHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")]
		void ReleaseWakeLock ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='setBatteryListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GBatteryListener']]"
		[Register ("setBatteryListener", "(Lcom/belrovo/android/hal/GBatteryListener;)V", "GetSetBatteryListener_Lcom_belrovo_android_hal_GBatteryListener_Handler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")]
		void SetBatteryListener (global::com.belrovo.android.hal.IGBatteryListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GBatteryProvider']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.android.hal.IGBatteryProviderInvoker, EnRouteApi.Android")]
		void Stop ();

	}
}
