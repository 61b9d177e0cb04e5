/*
 * Binds the Java interface GContextHolder to C# as IGContextHolder. It holds an Android Context
 * and a resource gateway as read-write properties, and it offers two verification calls that each
 * take a GBelrovo. Each property joins a Java getX and setX pair under one C# property, so reading
 * and assigning go to two separate Java methods.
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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GContextHolder']"
	[Register ("com/belrovo/android/hal/GContextHolder", "", "com.belrovo.android.hal.IGContextHolderInvoker")]
	public partial interface IGContextHolder : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GContextHolder']/method[@name='getContext' and count(parameter)=0]"
		global::Android.Content.Context Context {
			// The getter takes no arguments and returns android.content.Context, which surfaces as
			// Android.Content.Context.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")] get;
			// setContext takes the same type that getContext returns and returns void (V). That
			// match is what lets both Java methods share one C# property.
			[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GContextHolder']/method[@name='getResourceGateway' and count(parameter)=0]"
		global::com.belrovo.android.hal.IGResourceGateway ResourceGateway {
			// The JNI return type is the Java interface GResourceGateway, but C# sees it through
			// its I-prefixed binding IGResourceGateway, as with the other interfaces here.
			[Register ("getResourceGateway", "()Lcom/belrovo/android/hal/GResourceGateway;", "GetGetResourceGatewayHandler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")] get;
			// The setter takes the same GResourceGateway type the getter returns. Changing one
			// signature without the other would leave the get and set bound to different types.
			[Register ("setResourceGateway", "(Lcom/belrovo/android/hal/GResourceGateway;)V", "GetSetResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_Handler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GContextHolder']/method[@name='verifyFullConfiguration' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GBelrovo']]"
		[Register ("verifyFullConfiguration", "(Lcom/belrovo/android/api/GBelrovo;)V", "GetVerifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_Handler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")]
		void VerifyFullConfiguration (global::com.belrovo.android.api.GBelrovo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GContextHolder']/method[@name='verifyLiteConfiguration' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GBelrovo']]"
		[Register ("verifyLiteConfiguration", "(Lcom/belrovo/android/api/GBelrovo;)V", "GetVerifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_Handler:com.belrovo.android.hal.IGContextHolderInvoker, EnRouteApi.Android")]
		void VerifyLiteConfiguration (global::com.belrovo.android.api.GBelrovo p0);

	}
}
