// Stand-in for Java.Interop.JniPeerMembers: a bound class's JNI members ("name.signature"), answered by the stand-in JVM (Android.Runtime.JniHost).
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Splits each encoded member at its first dot into name and signature, asks JNIEnv for an id
	/// on the class that JniType finds, and hands the target handle, id and arguments to JniHost.
	/// Unlike Java.Interop, ids are looked up anew on every call rather than cached. Primitive
	/// method results are read from JniHost.Answered after the call instead of coming back from it.
	/// Object results wrap the handle that Invoke returns as a local reference.
	/// </summary>
	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ?? (type = new JniType (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>The JNI id of an encoded member "name.signature" (for a field, "name.type").</summary>
		IntPtr GetId (string encodedMember, bool isStatic, bool isField)
		{
			int dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var signature = encodedMember.Substring (dot + 1);
			var cls = JniPeerType.PeerReference.Handle;
			if (isField)
				return isStatic ? JNIEnv.GetStaticFieldID (cls, name, signature) : JNIEnv.GetFieldID (cls, name, signature);
			return isStatic ? JNIEnv.GetStaticMethodID (cls, name, signature) : JNIEnv.GetMethodID (cls, name, signature);
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Allocates the Java object: of this class, or for a managed subclass, of that subclass's own Java class.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// Only allocates, without running a constructor, even for the bound class itself;
				// Java.Interop builds that class here with NewObject, its constructor already run.
				var name = declaringType == members.ManagedPeerType ? members.JniPeerTypeName : TypeManager.GetJniTypeName (declaringType);
				return new JniObjectReference (JniHost.Allocate (name).Handle, JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// Runs <init> for every instance here, where Java.Interop skips it for the bound
				// class, which is already built, and calls it nonvirtually only for subclasses.
				Invoke ("<init>." + constructorSignature, self, parameters);
			}

			unsafe IntPtr Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return JniHost.Invoke (self.PeerReference.Handle, members.GetId (encodedMember, false, false), (JValue*) parameters);
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); }
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, self, parameters), JniObjectReferenceType.Local); }
			/// <summary>
			/// Sent exactly as the virtual call, since nothing passed marks it nonvirtual;
			/// Java.Interop calls CallNonvirtual…Method with the class reference so that overrides
			/// are bypassed.
			/// </summary>
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); }
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, self, parameters), JniObjectReferenceType.Local); }
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); }
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); return JniHost.Answered; }
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, self, parameters), JniObjectReferenceType.Local); }
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			unsafe IntPtr Invoke (string encodedMember, JniArgumentValue* parameters)
			{
				// Passes IntPtr.Zero as the target, where Java.Interop passes the class reference
				// to its static JNI call; here the class reaches the call only through the id.
				return JniHost.Invoke (IntPtr.Zero, members.GetId (encodedMember, true, false), (JValue*) parameters);
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); }
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); return JniHost.Answered; }
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, parameters), JniObjectReferenceType.Local); }
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			object Get (string encodedMember, IJavaPeerable self) { return JniHost.GetField (self.PeerReference.Handle, members.GetId (encodedMember, false, true)); }
			void Set (string encodedMember, IJavaPeerable self, object value) { JniHost.SetField (self.PeerReference.Handle, members.GetId (encodedMember, false, true), value); }

			/// <summary>
			/// A value stored as another boxed type, or no value, reads as default here: an int set
			/// through SetValue(int) comes back as 0 from GetInt64Value, where a JNI field read
			/// gives the field's own value.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as bool?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { Set (encodedMember, self, value); }
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as sbyte?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { Set (encodedMember, self, value); }
			public char GetCharValue (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as char?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { Set (encodedMember, self, value); }
			public short GetInt16Value (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as short?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { Set (encodedMember, self, value); }
			public int GetInt32Value (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as int?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { Set (encodedMember, self, value); }
			public long GetInt64Value (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as long?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { Set (encodedMember, self, value); }
			public float GetSingleValue (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as float?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { Set (encodedMember, self, value); }
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) { return (Get (encodedMember, self) as double?) ?? default; }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { Set (encodedMember, self, value); }
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) { return new JniObjectReference ((Get (encodedMember, self) as IntPtr?) ?? IntPtr.Zero, JniObjectReferenceType.Local); }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { Set (encodedMember, self, value.Handle); }
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			object Get (string encodedMember, IJavaPeerable self) { return JniHost.GetField (IntPtr.Zero, members.GetId (encodedMember, true, true)); }
			void Set (string encodedMember, IJavaPeerable self, object value) { JniHost.SetField (IntPtr.Zero, members.GetId (encodedMember, true, true), value); }

			public bool GetBooleanValue (string encodedMember) { return (Get (encodedMember, null) as bool?) ?? default; }
			public void SetValue (string encodedMember, bool value) { Set (encodedMember, null, value); }
			public sbyte GetSByteValue (string encodedMember) { return (Get (encodedMember, null) as sbyte?) ?? default; }
			public void SetValue (string encodedMember, sbyte value) { Set (encodedMember, null, value); }
			public char GetCharValue (string encodedMember) { return (Get (encodedMember, null) as char?) ?? default; }
			public void SetValue (string encodedMember, char value) { Set (encodedMember, null, value); }
			public short GetInt16Value (string encodedMember) { return (Get (encodedMember, null) as short?) ?? default; }
			public void SetValue (string encodedMember, short value) { Set (encodedMember, null, value); }
			public int GetInt32Value (string encodedMember) { return (Get (encodedMember, null) as int?) ?? default; }
			public void SetValue (string encodedMember, int value) { Set (encodedMember, null, value); }
			public long GetInt64Value (string encodedMember) { return (Get (encodedMember, null) as long?) ?? default; }
			public void SetValue (string encodedMember, long value) { Set (encodedMember, null, value); }
			public float GetSingleValue (string encodedMember) { return (Get (encodedMember, null) as float?) ?? default; }
			public void SetValue (string encodedMember, float value) { Set (encodedMember, null, value); }
			public double GetDoubleValue (string encodedMember) { return (Get (encodedMember, null) as double?) ?? default; }
			public void SetValue (string encodedMember, double value) { Set (encodedMember, null, value); }
			public JniObjectReference GetObjectValue (string encodedMember) { return new JniObjectReference ((Get (encodedMember, null) as IntPtr?) ?? IntPtr.Zero, JniObjectReferenceType.Local); }
			public void SetValue (string encodedMember, JniObjectReference value) { Set (encodedMember, null, value.Handle); }
		}
	}
}
