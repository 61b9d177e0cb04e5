namespace com.belrovo.android.api {
	/// <summary>
	///     <para>GDirectionsManager generates directions for a pair of start and final destinations and supplies information such as travel mode, duration, bounds and polyline. Directions can be generated based on a single destination (directions from user's current location) or based on both origin and destination.</para>
	/// </summary>
	/// <since version="0.16" />
	[global::Android.Runtime.Register ("com/belrovo/android/api/GDirectionsManager", "", "com.belrovo.android.api.IGDirectionsManagerInvoker")]
	public interface IGDirectionsManager : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		///     <para>Retrieves the current device activity.</para>
		/// </summary>
		/// <returns>
		///     <para>One of the STATE_* GDirections state constants.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int DeviceActivity {
			// The first string is the Java method name and the second is its JNI signature; "()I"
			// means no arguments and a 32-bit int result. Both must match the Java class exactly,
			// or the method lookup fails at run time rather than at build time.
			[global::Android.Runtime.Register ("getDeviceActivity", "()I", "GetGetDeviceActivityHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the current ETA mode.</para>
		/// </summary>
		/// <returns>
		///     <para>ETA mode. This value is one of the GDirections.QUERY_DIRECTIONS_* constants.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int EtaQueryMode {
			// The value is one of the GDirections.QUERY_DIRECTIONS_* constants, passed as a plain
			// int. Nothing in this signature restricts it to that set, so callers have to keep to
			// those constants themselves.
			[global::Android.Runtime.Register ("getEtaQueryMode", "()I", "GetGetEtaQueryModeHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] get;
			// The setter is bound separately as "setEtaQueryMode" with signature "(I)V": one int
			// argument and no return value. The getter and setter can therefore be registered or
			// removed independently; keep both entries in step with the Java pair.
			[global::Android.Runtime.Register ("setEtaQueryMode", "(I)V", "GetSetEtaQueryMode_IHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Determines whether the device is in a vehicle or not.</para>
		/// </summary>
		/// <returns>
		///     <para>True if detection is enabled, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsActivityRecognitionEnabled {
			// The Java name keeps its "is" prefix, while the managed property is already named
			// IsActivityRecognitionEnabled. The "()Z" result maps Java boolean to C# bool.
			[global::Android.Runtime.Register ("isActivityRecognitionEnabled", "()Z", "GetIsActivityRecognitionEnabledHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether the device is stationary.</para>
		/// </summary>
		/// <returns>
		///     <para>Device stationary status.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsDeviceStationary {
			// This is read-only here and exposes no setter, so stationary status can only be
			// observed, never forced, from managed code.
			[global::Android.Runtime.Register ("isDeviceStationary", "()Z", "GetIsDeviceStationaryHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the current travel mode.</para>
		/// </summary>
		/// <returns>
		///     <para>Travel mode. This value is one of the GDirections.TRAVEL_MODE_* constants</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int TravelMode {
			// This int travel mode differs from IGTicket.TravelMode, which returns an IGTravelMode
			// object. The two values are not interchangeable without a conversion.
			[global::Android.Runtime.Register ("getTravelMode", "()I", "GetGetTravelModeHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] get;
			// The setter takes the same GDirections.TRAVEL_MODE_* int that the getter returns.
			// Writing a value outside that set passes straight through to Java unchecked by this
			// binding.
			[global::Android.Runtime.Register ("setTravelMode", "(I)V", "GetSetTravelMode_IHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Starts or stops vehicle detection and the corresponding change to the device activity state.</para>
		/// </summary>
		/// <param name="enable">
		///     <para>True to enable activity recognition, false otherwise.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("enableActivityRecognition", "(Z)V", "GetEnableActivityRecognition_ZHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")]
		void EnableActivityRecognition (bool p0);


		/// <summary>
		///     <para>Retrieves directions from the origin to destination.</para>
		/// </summary>
		/// <param name="origin">
		///     <para>Maneuvers origin. Null will use the user's current location as the origin.</para>
		///     
		/// </param>
		/// <param name="destination">
		///     <para>Maneuvers destination.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Directions of the trip.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("queryDirections", "(Lcom/belrovo/android/core/GLatLng;Lcom/belrovo/android/core/GLatLng;I)Lcom/belrovo/android/api/GDirections;", "GetQueryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_IHandler:com.belrovo.android.api.IGDirectionsManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGDirections QueryDirections (global::com.belrovo.android.core.IGLatLng p0, global::com.belrovo.android.core.IGLatLng p1, int p2);
	}

	/// <summary>
	///     <para>GInvite represents the recipient of a ticket. It contains the method that the ticket will be sent via (sms, email, etc.), state of the invite (pending, assigned, etc.), and the viewers who are currently viewing the ticket.</para>
	///     
	/// </summary>
	/// <since version="0.16" />
	[global::Android.Runtime.Register ("com/belrovo/android/api/GInvite", "", "com.belrovo.android.api.IGInviteInvoker")]
	public interface IGInvite : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		///     <para>Retrieves the destination address (like, phone number, email address, etc.).</para>
		/// </summary>
		/// <since version="0.16" />
		string Address {
			// The JNI return type "Ljava/lang/String;" marshals to a managed string. A Java null
			// arrives as a C# null, not as an empty string, so test for null before using it.
			[global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the backend brand of this invite.</para>
		/// </summary>
		/// <since version="0.16" />
		string Brand {
			// The getter and setter here share the Java property "brand". ApplyBrand is a separate
			// Java method, so setting Brand and calling ApplyBrand are not assumed to do the same
			// thing.
			[global::Android.Runtime.Register ("getBrand", "()Ljava/lang/String;", "GetGetBrandHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
			// The signature "(Ljava/lang/String;)V" passes the string through to Java. A null
			// argument is forwarded as Java null.
			[global::Android.Runtime.Register ("setBrand", "(Ljava/lang/String;)V", "GetSetBrand_Ljava_lang_String_Handler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves the invite code.</para>
		/// </summary>
		/// <since version="0.16" />
		string Code {
			// The code read here is what IGTicket.FindInviteByCode and
			// IGUser.FindTicketByInviteCode take as their key.
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether this is a create-only invite or not, e.g. invite has not been sent out yet, just created.</para>
		/// </summary>
		/// <returns>
		///     <para>True if create-only mode is enabled, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool CreateOnly {
			// The Java getter is named "isCreateOnly" while the managed property drops the "Is".
			// Keep the Java name when re-binding, or the lookup fails.
			[global::Android.Runtime.Register ("isCreateOnly", "()Z", "GetIsCreateOnlyHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
			// Create-only describes an invite that exists but has not been sent. Change it before
			// any send step, not after.
			[global::Android.Runtime.Register ("setCreateOnly", "(Z)V", "GetSetCreateOnly_ZHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves the date this invite was created in milliseconds since January 1, 1970 UTC.</para>
		/// </summary>
		/// <since version="0.16" />
		long CreatedTime {
			// The JNI type "J" is a 64-bit Java long, which matches C# long. The value counts
			// milliseconds since the Unix epoch, so one day is 86,400,000, and it must not be
			// narrowed to int.
			[global::Android.Runtime.Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the server error that resulted in this invite failing.</para>
		/// </summary>
		/// <returns>
		///     <para>The GServerError related to this invite.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGServerError Error {
			// The result is an IGServerError for a failed invite. Expect null when the invite has
			// not failed; the JNI object return gives no non-null guarantee.
			[global::Android.Runtime.Register ("getError", "()Lcom/belrovo/android/api/GServerError;", "GetGetErrorHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the date this invite was last viewed in milliseconds since January 1, 1970 UTC.</para>
		/// </summary>
		/// <returns>
		///     <para>Date in milliseconds.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		long LastViewTime {
			// This uses the same milliseconds-since-epoch scale as CreatedTime. Subtracting the
			// two gives elapsed milliseconds, for example 90,000 for a 90-second gap.
			[global::Android.Runtime.Register ("getLastViewTime", "()J", "GetGetLastViewTimeHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the destination name.</para>
		/// </summary>
		/// <since version="0.16" />
		string Name {
			// This is the destination's display name. It is separate from Address, which is the
			// routing value.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the client-side reference.</para>
		/// </summary>
		/// <since version="0.16" />
		string Reference {
			// Reference is a client-side value, so it is read-write here, unlike the
			// server-assigned Code and Url.
			[global::Android.Runtime.Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
			// This is stored as given; the binding does not check it for uniqueness.
			[global::Android.Runtime.Register ("setReference", "(Ljava/lang/String;)V", "GetSetReference_Ljava_lang_String_Handler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves an outstanding request ticket associated with the invite. Returns null if nothing is available. Format of the ticket is filtered as per the invite properties.</para>
		/// </summary>
		/// <returns>
		///     <para>The GTicket associated with this request.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTicket RequestTicket {
			// Per its comment this returns null when no ticket is outstanding, so null-check the
			// result before use.
			[global::Android.Runtime.Register ("getRequestTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetRequestTicketHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
			// The setter takes a GTicket by JNI object reference. The same Java object is shared
			// across the boundary rather than copied by this declaration.
			[global::Android.Runtime.Register ("setRequestTicket", "(Lcom/belrovo/android/api/GTicket;)V", "GetSetRequestTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves the state of the invite.</para>
		/// </summary>
		/// <returns>
		///     <para>State value. This value is one of the STATE_* constants.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int State {
			// This is an int from the invite's STATE_* constants. They are a different set from
			// the STATE_* values returned by IGDirectionsManager.DeviceActivity and
			// IGTicket.State.
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the invite subtype.</para>
		/// </summary>
		/// <since version="0.16" />
		string Subtype {
			// Subtype is a free string here, with no constant set declared in this binding.
			[global::Android.Runtime.Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the message text.</para>
		/// </summary>
		/// <since version="0.16" />
		string Text {
			// This is the message text sent with the invite. It is read-only through this
			// interface.
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the destination type.</para>
		/// </summary>
		/// <since version="0.16" />
		int Type {
			// This is an int type code, and it is the same kind of value that
			// IGTicket.FindInviteByType takes.
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the invite URL.</para>
		/// </summary>
		/// <since version="0.16" />
		string Url {
			// This is read-only and supplied from the Java side.
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the list of users viewing my location.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGInviteViewers ViewerUsers {
			// The JNI return type is GInviteViewers, bound as IGInviteViewers. It lists who is
			// viewing, while Viewers is only the count.
			[global::Android.Runtime.Register ("getViewerUsers", "()Lcom/belrovo/android/api/GInviteViewers;", "GetGetViewerUsersHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Checks how many of my locations (including standalone tickets) this invite is viewing.</para>
		/// </summary>
		/// <returns>
		///     <para>Numeric count of users.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int Viewers {
			// Viewers is the count of people viewing my locations, and ViewerUsers is the list
			// behind it. Viewing and ViewingUsers run the other way.
			[global::Android.Runtime.Register ("getViewers", "()I", "GetGetViewersHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Checks how many locations this user is viewing. This includes both directly accessible users, as well as those that can only be managed by a ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Numeric count of users.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int Viewing {
			// This counts locations this user is viewing, including ones reachable only through a
			// ticket, so it can exceed the number of directly known users.
			[global::Android.Runtime.Register ("getViewing", "()I", "GetGetViewingHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the list of users viewer is viewing.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGInviteViewers ViewingUsers {
			// This is the list behind the Viewing count, in the opposite direction from
			// ViewerUsers.
			[global::Android.Runtime.Register ("getViewingUsers", "()Lcom/belrovo/android/api/GInviteViewers;", "GetGetViewingUsersHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether this invite should be visible or not.</para>
		/// </summary>
		/// <returns>
		///     <para>True if invite should be shown, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool Visible {
			// The getter and setter are bound under the Java names "isVisible" and "setVisible".
			// The managed name Visible matches neither exactly, so the Register strings are the
			// only link.
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] get;
			// This controls only whether the invite should be shown. It does not send or revoke
			// the invite.
			[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Applies given backend brand to this invite.</para>
		/// </summary>
		/// <param name="brand">
		///     <para>Brand name.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("applyBrand", "(Ljava/lang/String;)V", "GetApplyBrand_Ljava_lang_String_Handler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")]
		void ApplyBrand (string p0);


		/// <summary>
		///     <para>Creates a copy of this ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Ticket copy.</para>
		///     
		/// </returns>
		[global::Android.Runtime.Register ("clone", "()Lcom/belrovo/android/api/GInvite;", "GetCloneHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")]
		new global::com.belrovo.android.api.IGInvite Clone ();

		/// <summary>
		///     <para>Tells that the invite has been sent out client side, in case it has initiateClientSideSend property set to true.</para>
		/// </summary>
		/// <param name="suppress_create_event">
		///     <para>Optional boolean parameter. When true, client will not generate invite_created event for this invite. This is necessary for install assisted local invites. For all other cases, this parameter is always false.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("completeClientSideSend", "(Z)Z", "GetCompleteClientSideSend_ZHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")]
		bool CompleteClientSideSend (bool p0);


		/// <summary>
		///     <para>Tells that the invite is going to be sent out client side. Normally client will refuse to sent out invites with out_no_token type, unless this method has been called.</para>
		/// </summary>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("initiateClientSideSend", "()Z", "GetInitiateClientSideSendHandler:com.belrovo.android.api.IGInviteInvoker, EnRouteApi.Android")]
		bool InitiateClientSideSend ();
	}

	/// <summary>
	///     <para>GPlace represents a single location. Places can be used to create a ticket, they are also returned with geo search notifications.</para>
	///     
	/// </summary>
	/// <since version="0.16" />
	[global::Android.Runtime.Register ("com/belrovo/android/api/GPlace", "", "com.belrovo.android.api.IGPlaceInvoker")]
	public interface IGPlace : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::com.belrovo.android.core.IGLatLng {

		/// <summary>
		///     <para>Retrieves the name component of this place.</para>
		/// </summary>
		/// <since version="0.16" />
		string Name {
			// IGPlace also inherits IGLatLng, so a place can be passed wherever a GLatLng is
			// expected, including IGDirectionsManager.QueryDirections.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGPlaceInvoker, EnRouteApi.Android")] get;
		}


		/// <summary>
		///     <para>Creates a copy of this place. The place can then be adjusted a modified without affecting the original.</para>
		/// </summary>
		/// <returns>
		///     <para>Place copy.</para>
		///     
		/// </returns>
		[global::Android.Runtime.Register ("clone", "()Lcom/belrovo/android/api/GPlace;", "GetCloneHandler:com.belrovo.android.api.IGPlaceInvoker, EnRouteApi.Android")]
		new global::com.belrovo.android.api.IGPlace Clone ();
	}

	/// <summary>
	///     <para>GTicket represents a distinct piece of client-specific data that is "attached" to a location, such that, when the location changes, so does this data. Client can manage any number of tickets, not just own, and messages (from other apps) can be piggybacked into the ticket's properties.</para>
	///     
	/// </summary>
	/// <since version="0.16" />
	[global::Android.Runtime.Register ("com/belrovo/android/api/GTicket", "", "com.belrovo.android.api.IGTicketInvoker")]
	public interface IGTicket : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::com.belrovo.android.core.IGComparable {

		/// <summary>
		///     <para>Retrieves the invite code credential.</para>
		/// </summary>
		/// <since version="0.16" />
		string Code {
			// This is the invite code credential on the ticket side. It is the same kind of value
			// as IGInvite.Code.
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the ticket destination.</para>
		/// </summary>
		/// <returns>
		///     <para>Destination place, if set. If not set then null is returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGPlace Destination {
			// This returns null when no destination is set. Modify is the declared way to change
			// it, since there is no setter.
			[global::Android.Runtime.Register ("getDestination", "()Lcom/belrovo/android/api/GPlace;", "GetGetDestinationHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the duration of the ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Duration in seconds.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int Duration {
			// Duration is an int number of seconds, while Eta and the time properties are long
			// milliseconds. Multiply by 1000L before comparing, so 3600 becomes 3,600,000, and use
			// the long literal to avoid int overflow.
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the estimated time of arrival.</para>
		/// </summary>
		/// <returns>
		///     <para>Time in milliseconds. If ETA is &gt;24 hours out -1 should be returned. If ets_ticket_info is disabled then -1 should be returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		long Eta {
			// A result of -1 is a sentinel, returned when the ETA is more than 24 hours out or
			// ets_ticket_info is disabled. Check for -1 before doing time arithmetic, or the
			// result lands just before the epoch.
			[global::Android.Runtime.Register ("getEta", "()J", "GetGetEtaHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the time when this ticket will expire.</para>
		/// </summary>
		/// <returns>
		///     <para>Time in milliseconds since January 1, 1970 UTC.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		long ExpireTime {
			// The value is in epoch milliseconds. The ticket has time left while ExpireTime is
			// greater than the current epoch milliseconds.
			[global::Android.Runtime.Register ("getExpireTime", "()J", "GetGetExpireTimeHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the ticket identifier.</para>
		/// </summary>
		/// <returns>
		///     <para>Unique identifier.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Id {
			// The identifier is a string and is read-only; it is the ticket's unique key.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves collection of invites attached to this ticket.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.core.GArray Invites {
			// The result is a raw GArray of invites. Elements need casting to IGInvite, and
			// AddInvite and DeleteInvite change what appears here.
			[global::Android.Runtime.Register ("getInvites", "()Lcom/belrovo/android/core/GArray;", "GetGetInvitesHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether the ticket is active.</para>
		/// </summary>
		/// <returns>
		///     <para>True is ticket is active, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsActive {
			// Active and Completed are separate flags. A ticket that has not started yet may be
			// neither.
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether the ticket has been completed (expired, revoked, etc.).</para>
		/// </summary>
		/// <returns>
		///     <para>True if ticket has been completed, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsCompleted {
			// Completed covers expired, revoked and similar end states. Expire and DeleteTicket
			// are the calls that can lead here.
			[global::Android.Runtime.Register ("isCompleted", "()Z", "GetIsCompletedHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether this ticket is owned by me (created by the app), or is this a request.</para>
		/// </summary>
		/// <returns>
		///     <para>True if this is my own ticket, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsMine {
			// False means the ticket is a request rather than one the app created. Owner-only
			// operations such as Extend and Modify presumably need this to be true, though that is
			// not enforced here.
			[global::Android.Runtime.Register ("isMine", "()Z", "GetIsMineHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether this ticket has a sibling assigned.</para>
		/// </summary>
		/// <returns>
		///     <para>True if this ticket has a sibling, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsSibling {
			// This tests whether a sibling is assigned. It does not expose the sibling itself.
			[global::Android.Runtime.Register ("isSibling", "()Z", "GetIsSiblingHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether someone is watching this ticket or not.</para>
		/// </summary>
		/// <returns>
		///     <para>True is ticket viewers count is bigger than zero, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsSomeoneWatching {
			// True means the ticket's viewer count is above zero, so a single viewer is enough.
			[global::Android.Runtime.Register ("isSomeoneWatching", "()Z", "GetIsSomeoneWatchingHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the visibility state of the ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Visibility state.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsVisible {
			// This is a bool, separate from Visibility, which returns a GPrimitive that
			// SetVisibility writes as strings.
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines if the ticket owner is watching at least one of his locations.</para>
		/// </summary>
		/// <returns>
		///     <para>True if ownership properties have values for arrival, ets_ticket_info or ets_ticket, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsWatching {
			// This is true when any of the ownership properties arrival, ets_ticket_info or
			// ets_ticket has a value, which links it to values written by SetOwnership.
			[global::Android.Runtime.Register ("isWatching", "()Z", "GetIsWatchingHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the friendly message component for this ticket, or null if none is available. For received location shares, this is the message text sent along with the ticket request.</para>
		/// </summary>
		/// <returns>
		///     <para>Message as a text string.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Message {
			// This may return null when no message is present.
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the friendly name component for this ticket, or null if none is available. For normal requests this is the name of royalty, for received tickets this is the name of the initiator.</para>
		/// </summary>
		/// <returns>
		///     <para>Ticket name.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Name {
			// This may return null. For received tickets it is the initiator's name.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
			// The setter takes a string, and null is forwarded to Java as null.
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves the application that originally created this ticket.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGAppProfile Owner {
			// The owner is the application profile that created the ticket. It is not a user; User
			// gives that.
			[global::Android.Runtime.Register ("getOwner", "()Lcom/belrovo/android/api/GAppProfile;", "GetGetOwnerHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves an enumeration of partner identifiers which have been assigned piggyback data. See getPartnerData for more information about piggyback data.</para>
		/// </summary>
		/// <returns>
		///     <para>Enumeration of partner identifiers. If no identifiers have been assigned then null is returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::Java.Util.IEnumeration PartnerIds {
			// This returns a Java Enumeration, not a managed IEnumerable, and null when no partner
			// has data. Each identifier feeds GetPartnerData, which takes a long.
			[global::Android.Runtime.Register ("getPartnerIds", "()Ljava/util/Enumeration;", "GetGetPartnerIdsHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the reference field.</para>
		/// </summary>
		/// <returns>
		///     <para>Reference identifier.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Reference {
			// This is read-only on tickets, unlike IGInvite.Reference, which has a setter.
			[global::Android.Runtime.Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the requestNoReply property.</para>
		/// </summary>
		/// <since version="0.16" />
		bool RequestNoReply {
			// The Java getter uses the "get" prefix even though the value is boolean, so the
			// Register name is "getRequestNoReply" and not "is...".
			[global::Android.Runtime.Register ("getRequestNoReply", "()Z", "GetGetRequestNoReplyHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
			// The "(Z)V" signature takes one boolean and returns nothing.
			[global::Android.Runtime.Register ("setRequestNoReply", "(Z)V", "GetSetRequestNoReply_ZHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves the request scenario field. This is a string matching the value in the UpdateTicketRequest that was responsible for creating this GTicket.</para>
		/// </summary>
		/// <returns>
		///     <para>Scenario field.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string RequestScenario {
			// The value matches the scenario string in the request that created this ticket.
			// Changing it breaks that match.
			[global::Android.Runtime.Register ("getRequestScenario", "()Ljava/lang/String;", "GetGetRequestScenarioHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
			// The value is stored as a string with no validation in this binding.
			[global::Android.Runtime.Register ("setRequestScenario", "(Ljava/lang/String;)V", "GetSetRequestScenario_Ljava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		///     <para>Retrieves a pending request which has been sent to the current user by requestLocation and is waiting for a response.</para>
		/// </summary>
		/// <returns>
		///     <para>The pending request.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTicket RequestTicket {
			// This is the pending request sent to the current user. It is read-only here, unlike
			// IGInvite.RequestTicket.
			[global::Android.Runtime.Register ("getRequestTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetRequestTicketHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the route object representing the suggested route to the destination for the client side routing.</para>
		/// </summary>
		/// <returns>
		///     <para>Route object. If there is no suggested route then null is returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTrack Route {
			// This returns null when no route is suggested. UpdateRoute supplies a route.
			[global::Android.Runtime.Register ("getRoute", "()Lcom/belrovo/android/api/GTrack;", "GetGetRouteHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the time that this ticket will start (or has already started) to go live.</para>
		/// </summary>
		/// <returns>
		///     <para>Time in milliseconds since January 1, 1970 UTC.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		long StartTime {
			// StartTime may be in the future. In epoch milliseconds, the ticket is live from
			// StartTime until ExpireTime.
			[global::Android.Runtime.Register ("getStartTime", "()J", "GetGetStartTimeHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves ticket's state.</para>
		/// </summary>
		/// <returns>
		///     <para>State identifier.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		int State {
			// This is an int state identifier, with no constant set declared on this interface.
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the track object associated with the ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Track object. If there is no viewable track (track.count == 0) then null is returned. [since v1.0]</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTrack Track {
			// This returns null when the track has zero points, so an empty track and a missing
			// track look the same to callers.
			[global::Android.Runtime.Register ("getTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetTrackHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the travel mode for this ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Travel mode.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTravelMode TravelMode {
			// This returns an IGTravelMode object, not the int TRAVEL_MODE_* value used by
			// IGDirectionsManager.
			[global::Android.Runtime.Register ("getTravelMode", "()Lcom/belrovo/android/api/GTravelMode;", "GetGetTravelModeHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the user who created this ticket. If this is our own ticket, this returns our user object.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGUser User {
			// For the app's own tickets this returns the current user's own object.
			[global::Android.Runtime.Register ("getUser", "()Lcom/belrovo/android/api/GUser;", "GetGetUserHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the ticket visibility field. Clients may define their own arbitrary interpretation of this value.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.core.GPrimitive Visibility {
			// The value comes back as a GPrimitive whose meaning the client defines. SetVisibility
			// writes it from strings, so read it back with that in mind.
			[global::Android.Runtime.Register ("getVisibility", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetVisibilityHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")] get;
		}


		/// <summary>
		///     <para>Adds an invite to the ticket.</para>
		/// </summary>
		/// <param name="invite">
		///     <para>GInvite instance created by ticket owner.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True for success, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("addInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetAddInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool AddInvite (global::com.belrovo.android.api.IGInvite p0);


		/// <summary>
		///     <para>Appends a keyed piece of data to this ticket. The data will be appended from the current time. This can be used to implement "overpass" functionality in client to client scenarios. Note: If data of this key is already appended to the ticket after this time, it removes the new data (from given time) and appends given data to the ticket.</para>
		/// </summary>
		/// <param name="from">
		///     <para>Time from data will be added.</para>
		///     
		/// </param>
		/// <param name="key">
		///     <para>Key that identifies this data.</para>
		///     
		/// </param>
		/// <param name="value">
		///     <para>Value to attach to the ticket.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True on success, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("appendData", "(JLjava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z", "GetAppendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool AppendData (long p0, string p1, global::com.belrovo.android.core.GPrimitive p2);


		/// <summary>
		///     <para>Determines whether it is possible to add a new invite to the ticket.</para>
		/// </summary>
		/// <param name="invite">
		///     <para>GInvite instance that will be added to the ticket.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True if it is allowed to add new invite.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("canAddInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetCanAddInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool CanAddInvite (global::com.belrovo.android.api.IGInvite p0);


		/// <summary>
		///     <para>Clears the contents of the ticket.</para>
		/// </summary>
		/// <param name="track">
		///     <para>If true the track will be cleared.</para>
		///     
		/// </param>
		/// <param name="properties">
		///     <para>If true the properties will be cleared.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("clear", "(ZZ)Z", "GetClear_ZZHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool Clear (bool p0, bool p1);


		/// <summary>
		///     <para>Creates a copy of this ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>Ticket copy.</para>
		///     
		/// </returns>
		[global::Android.Runtime.Register ("clone", "()Lcom/belrovo/android/api/GTicket;", "GetCloneHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		new global::com.belrovo.android.api.IGTicket Clone ();


		/// <summary>
		///     <para>Removes an invite from the ticket.</para>
		/// </summary>
		/// <param name="invite">
		///     <para>GInvite instance to remove.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True for success, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("deleteInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetDeleteInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool DeleteInvite (global::com.belrovo.android.api.IGInvite p0);


		/// <summary>
		///     <para>Request deletion of a ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>True for success, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("deleteTicket", "()Z", "GetDeleteTicketHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool DeleteTicket ();


		/// <summary>
		///     <para>Asks a ticket to expire now at the server.</para>
		/// </summary>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("expire", "()Z", "GetExpireHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool Expire ();


		/// <summary>
		///     <para>Extends the ticket and the location.</para>
		/// </summary>
		/// <param name="duration">
		///     <para>Duration in seconds. This value cannot exceed remaining time left on the ticket.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("extend", "(I)Z", "GetExtend_IHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool Extend (int p0);


		/// <summary>
		///     <para>Finds an invite associated with this ticket based on the destination address.</para>
		/// </summary>
		/// <param name="address">
		///     <para>Address string.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Invite instance if found, null otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("findInviteByAddress", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByAddress_Ljava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGInvite FindInviteByAddress (string p0);


		/// <summary>
		///     <para>Finds an invite instance within this ticket based on its invite code.</para>
		/// </summary>
		/// <param name="code">
		///     <para>Invite code.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Invite instance if such code exists in this ticket, or null otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("findInviteByCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGInvite FindInviteByCode (string p0);


		/// <summary>
		///     <para>Finds an invite associated with this ticket based on the destination type.</para>
		/// </summary>
		/// <param name="type">
		///     <para>Invite's type (phone call, sms, email, etc.).</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Invite instance if found, null otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("findInviteByType", "(I)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByType_IHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGInvite FindInviteByType (int p0);


		/// <summary>
		///     <para>Retrieves partner data specific to the given partner identifier.</para>
		/// </summary>
		/// <param name="partnerId">
		///     <para>Partner identifier.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Data map to fetch data from. If the partner of such identifier has not been assigned to this ticket then null will be returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("getPartnerData", "(J)Lcom/belrovo/android/core/GMap;", "GetGetPartnerData_JHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.IGMap GetPartnerData (long p0);


		/// <summary>
		///     <para>Retrieves the value associated with a key in this ticket.</para>
		/// </summary>
		/// <param name="key">
		///     <para>String key identifying some ticket-associated data.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Value of such data, or null if key doesn't exist.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("getProperty", "(JLjava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "GetGetProperty_JLjava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive GetProperty (long p0, string p1);


		/// <summary>
		///     <para>Returns a data row for the given property. A data row is composed of a Name, Value (the actual data), Time (when this was last changed) and Persist (true/false). Once you are done with a row instance you should call deleteRow on it to free its resources.</para>
		/// </summary>
		/// <param name="key">
		///     <para>Property name.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Data row.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("getPropertyData", "(JLjava/lang/String;)Lcom/belrovo/android/api/GDataRow;", "GetGetPropertyData_JLjava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGDataRow GetPropertyData (long p0, string p1);


		/// <summary>
		///     <para>Modifies the content of this ticket instance.</para>
		/// </summary>
		/// <param name="duration">
		///     <para>Duration in seconds.</para>
		///     
		/// </param>
		/// <param name="message">
		///     <para>Friendly message.</para>
		///     
		/// </param>
		/// <param name="destination">
		///     <para>Destination place.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("modify", "(ILjava/lang/String;Lcom/belrovo/android/api/GPlace;)Z", "GetModify_ILjava_lang_String_Lcom_belrovo_android_api_GPlace_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool Modify (int p0, string p1, global::com.belrovo.android.api.IGPlace p2);


		/// <summary>
		///     <para>Claims ownership of a ticket.</para>
		/// </summary>
		/// <returns>
		///     <para>True on success, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("own", "()Z", "GetOwnHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool Own ();


		/// <summary>
		///     <para>Sets a ownership property in the ticket.</para>
		/// </summary>
		/// <param name="key">
		///     <para>Property name.</para>
		///     
		/// </param>
		/// <param name="primitive">
		///     <para>Primitive associated with the property name.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("setOwnership", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "GetSetOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		void SetOwnership (string p0, global::com.belrovo.android.core.GPrimitive p1);


		/// <summary>
		///     <para>Modifies the ETA that is being calculated by the route for ticket.</para>
		/// </summary>
		/// <param name="eta">
		///     <para>Eta value assigned to the ticket route.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("setRequestEndTime", "(J)V", "GetSetRequestEndTime_JHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		void SetRequestEndTime (long p0);


		/// <summary>
		///     <para>Sets the visibility state associated with this ticket and available to Belrovo API clients. A client may use this method to define arbitrary state behavior that is most meaningful to their set of users.</para>
		/// </summary>
		/// <param name="state">
		///     <para>State string.</para>
		///     
		/// </param>
		/// <param name="message">
		///     <para>Optional message.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True if state has been modified, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("setVisibility", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetVisibility_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		bool SetVisibility (string p0, string p1);


		/// <summary>
		///     <para>Updates location engine eta for the ticket.</para>
		/// </summary>
		/// <param name="eta">
		///     <para>Eta value assigned to the ticket.</para>
		///     
		/// </param>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("updateEta", "(J)V", "GetUpdateEta_JHandler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		void UpdateEta (long p0);


		/// <summary>
		///     <para>Updates track path and eta for the ticket.</para>
		/// </summary>
		/// <param name="track">
		///     <para>Route-bearing track assigned to the ticket.</para>
		///     
		/// </param>
		/// <since version="0.17" />
		[global::Android.Runtime.Register ("updateRoute", "(Lcom/belrovo/android/api/GTrack;)V", "GetUpdateRoute_Lcom_belrovo_android_api_GTrack_Handler:com.belrovo.android.api.IGTicketInvoker, EnRouteApi.Android")]
		void UpdateRoute (global::com.belrovo.android.api.IGTrack p0);
	}

	/// <summary>
	///     <para>GUser represents an individual user in the system. It may be the account holder, or someone that you are watching. It provides access to the user's tickets, location and avatar.</para>
	///     
	/// </summary>
	/// <since version="0.16" />
	[global::Android.Runtime.Register ("com/belrovo/android/api/GUser", "", "com.belrovo.android.api.IGUserInvoker")]
	public interface IGUser : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		///     <para>Retrieves one of users's tickets which can be used as a representative for getting / setting the user location.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTicket Active {
			// This returns one representative ticket, used for getting and setting the user's
			// location. It is not guaranteed to be ActiveStandalone.
			[global::Android.Runtime.Register ("getActive", "()Lcom/belrovo/android/api/GTicket;", "GetGetActiveHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the user's ticket which is not shared with another user but owned by current user and contains the same track object.</para>
		/// </summary>
		/// <returns>
		///     <para>Active ticket associated with the user. If none is available then null is returned.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGTicket ActiveStandalone {
			// This returns null when the user has no standalone ticket that shares the track.
			[global::Android.Runtime.Register ("getActiveStandalone", "()Lcom/belrovo/android/api/GTicket;", "GetGetActiveStandaloneHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves user's avatar image object.</para>
		/// </summary>
		/// <since version="0.16" />
		global::com.belrovo.android.api.IGImage Avatar {
			// This is read-only; SetAvatar and Modify change the avatar. While an upload is
			// running, IsUploadingAvatar is true and this may not yet reflect the new image.
			[global::Android.Runtime.Register ("getAvatar", "()Lcom/belrovo/android/api/GImage;", "GetGetAvatarHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the user's mobile number or email address, depending on the delivery method that was ultimately used to share this location with this user. If this isn't a user that you are watching then null is returned.</para>
		/// </summary>
		/// <returns>
		///     <para>Unique identifier co-relating to user's account.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Id {
			// This is null for users you are not watching. Depending on the delivery method it is
			// a mobile number or an email address, so do not parse it as one fixed format.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Determines whether this user object is me or not.</para>
		/// </summary>
		/// <returns>
		///     <para>True if this user is me, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsSelf {
			// This is true only for the account holder's own user object.
			[global::Android.Runtime.Register ("isSelf", "()Z", "GetIsSelfHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Checks if avatar is being uploaded at the moment.</para>
		/// </summary>
		/// <returns>
		///     <para>True if avatar is being uploaded, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		bool IsUploadingAvatar {
			// Poll this after SetAvatar or Modify; the upload continues after those calls return.
			[global::Android.Runtime.Register ("isUploadingAvatar", "()Z", "GetIsUploadingAvatarHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the location of this user.</para>
		/// </summary>
		/// <returns>
		///     <para>User's location or null when it's not available.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.core.IGLocation Location {
			// This returns null when no location is available. The JNI type is GLocation, bound as
			// IGLocation.
			[global::Android.Runtime.Register ("getLocation", "()Lcom/belrovo/android/core/GLocation;", "GetGetLocationHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the user's nickname.</para>
		/// </summary>
		/// <returns>
		///     <para>User's nickname. If the user is not set, this will last set nickname.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		string Nickname {
			// This may return the last nickname that was set rather than a live value. SetNickname
			// is the setter.
			[global::Android.Runtime.Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		///     <para>Retrieves the collection of tickets available on this user.</para>
		/// </summary>
		/// <returns>
		///     <para>Collection of GTickets. If there are no tickets this returns empty GArray.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		global::com.belrovo.android.core.GArray Tickets {
			// This returns an empty GArray, never null, when there are no tickets, so the result
			// can be iterated without a null check.
			[global::Android.Runtime.Register ("getTickets", "()Lcom/belrovo/android/core/GArray;", "GetGetTicketsHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")] get;
		}


		/// <summary>
		///     <para>Searches this user's tickets for a specific inviteCode.</para>
		/// </summary>
		/// <param name="code">
		///     <para>Invite code.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>Ticket object if found, or null otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGTicket FindTicketByInviteCode (string p0);


		/// <summary>
		///     <para>Modifies nickname and avatar of this user instance.</para>
		/// </summary>
		/// <param name="nickname">
		///     <para>User nickname.</para>
		///     
		/// </param>
		/// <param name="avatar">
		///     <para>Avatar image.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("modify", "(Ljava/lang/String;Lcom/belrovo/android/core/GDrawable;)Z", "GetModify_Ljava_lang_String_Lcom_belrovo_android_core_GDrawable_Handler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")]
		bool Modify (string p0, global::com.belrovo.android.core.IGDrawable p1);


		/// <summary>
		///     <para>Sets avatar image for user's profile.</para>
		/// </summary>
		/// <param name="avatar">
		///     <para>Avatar image.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True if avatar has been changed.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("setAvatar", "(Lcom/belrovo/android/core/GDrawable;)Z", "GetSetAvatar_Lcom_belrovo_android_core_GDrawable_Handler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")]
		bool SetAvatar (global::com.belrovo.android.core.IGDrawable p0);


		/// <summary>
		///     <para>Sets a custom nickname for this user.</para>
		/// </summary>
		/// <param name="nickname">
		///     <para>User's nickname.</para>
		///     
		/// </param>
		/// <returns>
		///     <para>True if nickname was changed, false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("setNickname", "(Ljava/lang/String;)Z", "GetSetNickname_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")]
		bool SetNickname (string p0);


		/// <summary>
		///     <para>Stops watching a user.</para>
		/// </summary>
		/// <returns>
		///     <para>True on success false otherwise.</para>
		///     
		/// </returns>
		/// <since version="0.16" />
		[global::Android.Runtime.Register ("stopWatching", "()Z", "GetStopWatchingHandler:com.belrovo.android.api.IGUserInvoker, EnRouteApi.Android")]
		bool StopWatching ();
	}
}
