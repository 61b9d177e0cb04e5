/*
 * Binds the Java interface GEventThread to C# as IGEventThread. It exposes four lifecycle calls,
 * Start, Cancel and Join, with no arguments and no result, plus a read-only Handler property. Each
 * call is dispatched by the Java name and the ()V signature given in its Register attribute.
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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GEventThread']"
	[Register ("com/belrovo/android/hal/GEventThread", "", "com.belrovo.android.hal.IGEventThreadInvoker")]
	public partial interface IGEventThread : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GEventThread']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:com.belrovo.android.hal.IGEventThreadInvoker, EnRouteApi.Android")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GEventThread']/method[@name='getHandler' and count(parameter)=0]"
		global::com.belrovo.android.core.IGHandler Handler {
			// Only getHandler is registered, so Handler cannot be assigned from C#. The Java
			// return type GHandler surfaces as the interface binding IGHandler.
			[Register ("getHandler", "()Lcom/belrovo/android/core/GHandler;", "GetGetHandlerHandler:com.belrovo.android.hal.IGEventThreadInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GEventThread']/method[@name='join' and count(parameter)=0]"
		[Register ("join", "()V", "GetJoinHandler:com.belrovo.android.hal.IGEventThreadInvoker, EnRouteApi.Android")]
		void Join ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GEventThread']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:com.belrovo.android.hal.IGEventThreadInvoker, EnRouteApi.Android")]
		void Start ();

	}
}
