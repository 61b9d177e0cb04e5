// Stand-in for Xamarin's Android.Runtime.Extensions: JavaCast, the checked cast of a Java object to another bound type.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult r)
				return r;
			var o = JniHost.Get (instance.Handle);
			var name = TypeManager.GetJniTypeName (typeof (TResult));
			if (!TypeManager.IsInstanceOf (o, name))
				throw new InvalidCastException ("Unable to convert instance of type '" + o.ClassName.Replace ('/', '.') + "' to type '" + name.Replace ('/', '.') + "'.");
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
