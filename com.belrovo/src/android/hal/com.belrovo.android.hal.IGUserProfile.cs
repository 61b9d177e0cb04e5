/*
 * Binds the Java GUserProfile. Fetch returns a boolean, and Avatar and Name are read-only
 * properties over getAvatar and getName.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// IGUserProfileInvoker, named in the third argument, wraps Java instances of GUserProfile.
	/// </summary>
	[Register ("com/belrovo/android/hal/GUserProfile", "", "com.belrovo.android.hal.IGUserProfileInvoker")]
	public interface IGUserProfile : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GUserProfile']/method[@name='fetch' and count(parameter)=0]"
		[Register ("fetch", "()Z", "GetFetchHandler:com.belrovo.android.hal.IGUserProfileInvoker, EnRouteApi.Android")]
		bool Fetch ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GUserProfile']"
		com.belrovo.android.core.IGDrawable Avatar {
			// The Java return type here is GDrawable, which surfaces in C# as IGDrawable.
			[Register ("getAvatar", "()Lcom/belrovo/android/core/GDrawable;", "GetGetAvatarHandler:com.belrovo.android.hal.IGUserProfileInvoker, EnRouteApi.Android")]
			get;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GUserProfile']"
		string Name {
			// Name maps to getName and has no setter, so it cannot be assigned from C#.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.hal.IGUserProfileInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
