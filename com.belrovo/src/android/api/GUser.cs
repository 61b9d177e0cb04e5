using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GUser", "", "com.belrovo.android.api.GUserInvoker")]
	public interface GUser : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='findTicketByInviteCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GTicket FindTicketByInviteCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getActive' and count(parameter)=0]"
		global::com.belrovo.android.api.GTicket Active {
			// The Java method name and the JNI signature "()Lcom/belrovo/android/api/GTicket;" (no
			// arguments, returns a GTicket object) must match the Java side exactly, or the method
			// lookup fails at run time.
			[Register ("getActive", "()Lcom/belrovo/android/api/GTicket;", "GetGetActiveHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getActiveStandalone' and count(parameter)=0]"
		global::com.belrovo.android.api.GTicket ActiveStandalone {
			// The connector names a static handler on GUserInvoker in the EnRouteApi.Android
			// assembly. Renaming that invoker type or the assembly breaks dispatch to managed
			// implementations of this interface.
			[Register ("getActiveStandalone", "()Lcom/belrovo/android/api/GTicket;", "GetGetActiveStandaloneHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getAvatar' and count(parameter)=0]"
		global::com.belrovo.android.api.IGImage Avatar {
			// The signature keeps the Java type name GImage even though the managed type is
			// IGImage. Signatures always follow the Java names, not the C# ones.
			[Register ("getAvatar", "()Lcom/belrovo/android/api/GImage;", "GetGetAvatarHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getId' and count(parameter)=0]"
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getLocation' and count(parameter)=0]"
		global::com.belrovo.android.core.IGLocation Location {
			// The same mismatch applies here: the Java return type is core.GLocation, while the
			// property exposes IGLocation.
			[Register ("getLocation", "()Lcom/belrovo/android/core/GLocation;", "GetGetLocationHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getNickname' and count(parameter)=0]"
		[Register ("getNickname", "()Ljava/lang/String;", "GetgetNicknameHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		string getNickname ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='getTickets' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Tickets {
			// Returns the Java-side core.GArray container rather than a .NET collection. The
			// signature names only the container, so nothing here states what the elements are.
			[Register ("getTickets", "()Lcom/belrovo/android/core/GArray;", "GetGetTicketsHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='isSelf' and count(parameter)=0]"
		bool IsSelf {
			// "()Z" declares a Java boolean return, which arrives as a C# bool.
			[Register ("isSelf", "()Z", "GetIsSelfHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='isUploadingAvatar' and count(parameter)=0]"
		bool IsUploadingAvatar {
			// Only a getter is registered, so IsUploadingAvatar is read-only from managed code.
			[Register ("isUploadingAvatar", "()Z", "GetIsUploadingAvatarHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='modify' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GDrawable']]"
		[Register ("modify", "(Ljava/lang/String;Lcom/belrovo/android/core/GDrawable;)Z", "GetModify_Ljava_lang_String_Lcom_belrovo_android_core_GDrawable_Handler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		[global::System.Obsolete ("deprecated")]
		bool Modify (string p0, global::com.belrovo.android.core.IGDrawable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='setAvatar' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GDrawable']]"
		[Register ("setAvatar", "(Lcom/belrovo/android/core/GDrawable;)Z", "GetSetAvatar_Lcom_belrovo_android_core_GDrawable_Handler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		bool SetAvatar (global::com.belrovo.android.core.IGDrawable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='setNickname' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNickname", "(Ljava/lang/String;)Z", "GetsetNickname_Ljava_lang_String_Handler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		bool setNickname (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUser']/method[@name='stopWatching' and count(parameter)=0]"
		[Register ("stopWatching", "()Z", "GetStopWatchingHandler:com.belrovo.android.api.GUserInvoker, EnRouteApi.Android")]
		bool StopWatching ();

	}
}
