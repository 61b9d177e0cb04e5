/*
 * Binds a Java manager of favorite GTicket entries, which is also an event sink and listener.
 * Callers read its favorites as a GArray and change them by ticket or by int index. It also holds
 * a separate Draft ticket with both a getter and a setter. FindMatch and HasFavorite each take a
 * ticket and leave the lookup among the favorites to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GFavoritesManager", "", "com.belrovo.android.api.IGFavoritesManagerInvoker")]
	public interface IGFavoritesManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {


		/// <summary>
		/// Draft is the only read-write property here. Favorites is read-only in C#.
		/// </summary>
		global::com.belrovo.android.api.GTicket Draft {
			[Register ("getDraft", "()Lcom/belrovo/android/api/GTicket;", "GetGetDraftHandler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")] get;
			[Register ("setDraft", "(Lcom/belrovo/android/api/GTicket;)V", "GetSetDraft_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")] set;
		}

		global::com.belrovo.android.core.GArray Favorites {
			[Register ("getFavorites", "()Lcom/belrovo/android/core/GArray;", "GetGetFavoritesHandler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")] get;
		}


		[Register ("addFavorite", "(Lcom/belrovo/android/api/GTicket;)V", "GetAddFavorite_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		void AddFavorite (global::com.belrovo.android.api.GTicket p0);

		/// <summary>
		/// FindMatch returns a GTicket from Java for p0. The Java code decides how a match is
		/// chosen and what comes back when none exists.
		/// </summary>
		[Register ("findMatch", "(Lcom/belrovo/android/api/GTicket;)Lcom/belrovo/android/api/GTicket;", "GetFindMatch_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GTicket FindMatch (global::com.belrovo.android.api.GTicket p0);

		[Register ("hasFavorite", "(Lcom/belrovo/android/api/GTicket;)Z", "GetHasFavorite_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		bool HasFavorite (global::com.belrovo.android.api.GTicket p0);

		/// <summary>
		/// Takes two Java ints, (II)V. The binding does no range checks, so Java handles or rejects
		/// out-of-range positions.
		/// </summary>
		[Register ("moveFavorite", "(II)V", "GetMoveFavorite_IIHandler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		void MoveFavorite (int p0, int p1);

		/// <summary>
		/// RemoveFavorite is overloaded, taking either a GTicket or an int. Each overload's
		/// Register attribute names its own JNI signature and connector, which keeps the two
		/// distinct.
		/// </summary>
		[Register ("removeFavorite", "(Lcom/belrovo/android/api/GTicket;)V", "GetRemoveFavorite_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		void RemoveFavorite (global::com.belrovo.android.api.GTicket p0);

		[Register ("removeFavorite", "(I)V", "GetRemoveFavorite_IHandler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		void RemoveFavorite (int p0);

		/// <summary>
		/// The signature (Lcom/belrovo/android/api/GTicket;I)V pairs a ticket with an int index.
		/// </summary>
		[Register ("updateFavorite", "(Lcom/belrovo/android/api/GTicket;I)V", "GetUpdateFavorite_Lcom_belrovo_android_api_GTicket_IHandler:com.belrovo.android.api.IGFavoritesManagerInvoker, EnRouteApi.Android")]
		void UpdateFavorite (global::com.belrovo.android.api.GTicket p0, int p1);
	}
}
