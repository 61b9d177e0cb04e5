using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Represents an error reported by the server.
	/// </summary>
	[Register("com/belrovo/android/api/GServerError", "", "com.belrovo.android.api.IGServerErrorInvoker")]
	public interface IGServerError : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the error itself, or null.
		/// </summary>
		string Error {
			// This getter returns a Java String ("()Ljava/lang/String;"). Per its documentation it
			// may be null.
			[Register ("getError", "()Ljava/lang/String;", "GetGetErrorHandler:com.belrovo.android.api.IGServerErrorInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the error detail, or null.
		/// </summary>
		string ErrorDetails {
			// This is separate from Error, and may be null independently of it.
			[Register ("getErrorDetails", "()Ljava/lang/String;", "GetGetErrorDetailsHandler:com.belrovo.android.api.IGServerErrorInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the extra parameter, or null.
		/// </summary>
		global::Java.Lang.Object ExtraParam {
			// The extra parameter is an untyped Java.Lang.Object. Callers must know the expected
			// type before casting it.
			[Register ("getExtraParam", "()Ljava/lang/Object;", "GetGetExtraParamHandler:com.belrovo.android.api.IGServerErrorInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the error type.
		/// </summary>
		int Type {
			// The error type is a raw Java int ("()I"). Its values are defined by the SDK.
			[Register ("getType", "()I", "GetGetTypeHandler:com.belrovo.android.api.IGServerErrorInvoker, EnRouteApi.Android")] get;
		}

	}
}
