/*
 * Declares a Java-bound sequence with First and Last properties, a Clone that returns another
 * IGList, forward and reversed enumerations, and a Length method. Because it also extends
 * Java.Lang.IIterable, an Iterator() is available alongside the two enumerations.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace com.belrovo.android.core
{
    /// <summary>
    /// JavaTypeParameters records the Java type parameter T. The C# interface itself is not
    /// generic, so First and Last arrive as Java.Lang.Object and need a conversion such as JavaCast
    /// to reach the element type.
    /// </summary>
    [global::Android.Runtime.Register("com/belrovo/android/core/GList", "", "com.belrovo.android.core.IGListInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] {
        "T"
    })]
    public interface IGList : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.IIterable
    {

        Java.Lang.Object First
        {
            [global::Android.Runtime.Register("getFirst", "()Ljava/lang/Object;", "GetGetFirstHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
            get;
        }

        Java.Lang.Object Last
        {
            [global::Android.Runtime.Register("getLast", "()Ljava/lang/Object;", "GetGetLastHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
            get;
        }

        [global::Android.Runtime.Register("clone", "()Lcom/belrovo/android/core/GList;", "GetCloneHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
        IGList Clone();

        [global::Android.Runtime.Register("elements", "()Ljava/util/Enumeration;", "GetElementsHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
        IEnumeration Elements();

        [global::Android.Runtime.Register("elementsReversed", "()Ljava/util/Enumeration;", "GetElementsReversedHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
        IEnumeration ElementsReversed();

        // Length is a method registered as ()I, not a property, so callers write Length().
        [global::Android.Runtime.Register("length", "()I", "GetLengthHandler:com.belrovo.android.core.IGListInvoker, EnRouteApi.Android")]
        int Length();
    }
}
