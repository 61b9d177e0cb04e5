/*
 * Binds the Java Result interface, whose only member exposes a status object.
 */
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='Result']"
    [Register ("com/elrevex/android/lost/api/Result", "", "Com.Elrevex.Android.Lost.Api.IResultInvoker")]
    public interface IResult : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='Result']/method[@name='getStatus' and count(parameter)=0]"
        global::Com.Elrevex.Android.Lost.Api.ApiStatus Status {
            // The JNI signature returns a Java type named Status, while the C# property type is
            // ApiStatus, so the managed name differs from the Java one.
            [Register ("getStatus", "()Lcom/elrevex/android/lost/api/Status;", "GetGetStatusHandler:Com.Elrevex.Android.Lost.Api.IResultInvoker, PrivaRix")]
            get;
        }
    }
}
