// Stand-in for Xamarin's Java.Lang.Object: the base of every Java/Android type, bound to an object record of the stand-in JVM (Android.Runtime.JniHost).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>A managed object that Java has not made: its Java peer is created here.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				JniHost.Bind (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JniHost.Unbind (handle, this);
			handle = IntPtr.Zero;
		}

		/// <summary>Java's Object.toString: class name and identity hash.</summary>
		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return GetType ().FullName;
			return JNIEnv.GetClassNameFromInstance (handle) + "@" + GetHashCode ().ToString ("x");
		}

		/// <summary>Java's Object.equals: the same Java object.</summary>
		public override bool Equals (object obj)
		{
			return ReferenceEquals (this, obj) || (handle != IntPtr.Zero && obj is IJavaObject o && o.Handle == handle);
		}

		public override int GetHashCode ()
		{
			return handle == IntPtr.Zero ? base.GetHashCode () : handle.GetHashCode ();
		}

		/// <summary>Xamarin's unboxing of a java.lang.Number.</summary>
		public static explicit operator int (Object value) => ((Number) value).IntValue ();

		/// <summary>Xamarin's conversion of a Java object to its string (null stays null).</summary>
		public static explicit operator string (Object value) => value?.ToString ();

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return (Object) GetObject (handle, transfer, typeof (Object));
		}

		/// <summary>The managed peer of the Java object, or a new wrapper of the type (or its invoker) built
		/// through its (IntPtr, JniHandleOwnership) constructor.</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = JniHost.Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null && type.IsInstanceOfType (o.Peer))
				return (IJavaObject) o.Peer;
			var peerType = TypeManager.GetPeerType (o.ClassName, type);
			return (IJavaObject) Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
		}
	}
}
