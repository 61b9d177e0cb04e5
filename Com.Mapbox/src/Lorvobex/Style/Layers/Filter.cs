/*
 * Exposes a Java filter class and its nested statement classes to managed code through JNI. The
 * static factories (All, Any, Eq, In, NotHas and the rest) share four helpers, one per Java
 * signature shape. Each helper looks up and caches a static method ID, turns strings and arrays
 * into Java local references, calls the Java method and wraps the returned object as a Statement.
 * The local references are freed in finally blocks, so they are released whether the call returns
 * or throws. The nested Statement types route toArray between Java and managed overrides, and each
 * result goes through ToManagedArray.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Com.Mapbox.Lorvobex.Style.Layers
{
	[Register("com/mapbox/lorvobex/style/layers/Filter", DoNotGenerateAcw = true)]
	public class Filter : Java.Lang.Object
	{
		/// <summary>
		/// The factory methods fall into four shapes: compound ones take a Statement array,
		/// comparisons take a key and one value, key checks take only a key, and key-value checks
		/// take a key and an Object array; every shape returns a Statement.
		/// </summary>
		const string CompoundSignature = "([Lcom/mapbox/lorvobex/style/layers/Filter$Statement;)Lcom/mapbox/lorvobex/style/layers/Filter$Statement;";
		const string ComparisonSignature = "(Ljava/lang/String;Ljava/lang/Object;)Lcom/mapbox/lorvobex/style/layers/Filter$Statement;";
		const string KeySignature = "(Ljava/lang/String;)Lcom/mapbox/lorvobex/style/layers/Filter$Statement;";
		const string KeyValuesSignature = "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/mapbox/lorvobex/style/layers/Filter$Statement;";
		internal const string ToArraySignature = "()[Ljava/lang/Object;";

		/// <summary>
		/// JNIEnv.FindClass fills this the first time class_ref is read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Each id_ field starts as zero and is filled the first time its factory runs;
		/// GetStaticMethod receives it by ref, so the looked-up ID is written back into this field.
		/// </summary>
		static IntPtr id_all;
		static IntPtr id_any;
		static IntPtr id_eq;
		static IntPtr id_gt;
		static IntPtr id_gte;
		static IntPtr id_has;
		static IntPtr id_in;
		static IntPtr id_lt;
		static IntPtr id_lte;
		static IntPtr id_neq;
		static IntPtr id_none;
		static IntPtr id_notHas;
		static IntPtr id_notIn;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/mapbox/lorvobex/style/layers/Filter", ref java_class_handle); }
		}

		/// <summary>
		/// The base Java.Lang.Object uses this pair to tell an instance of exactly this binding
		/// from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override System.Type ThresholdType
		{
			get { return typeof(Filter); }
		}

		protected Filter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public Filter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created by its own type, so its Java counterpart is the class
			// that gets constructed. The exact type instead goes through the cached no-argument
			// <init> ID, first allocating the object and then running the constructor.
			if (GetType() != typeof(Filter))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		/// <summary>
		/// All, Any and None differ only in Java method name and cached ID; with params, All(a, b)
		/// sends a two-element Java Statement array.
		/// </summary>
		[Register("all", CompoundSignature, "")]
		public static Statement All(params Statement[] p0)
		{
			return CallCompound(ref id_all, "all", p0);
		}

		[Register("any", CompoundSignature, "")]
		public static Statement Any(params Statement[] p0)
		{
			return CallCompound(ref id_any, "any", p0);
		}

		/// <summary>
		/// Eq, Gt, Gte, Lt, Lte and Neq all share CallComparison; for example, Eq("k", v) looks up
		/// the static "eq" once and passes a Java string for "k" with v's handle.
		/// </summary>
		[Register("eq", ComparisonSignature, "")]
		public static Statement Eq(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_eq, "eq", p0, p1);
		}

		[Register("gt", ComparisonSignature, "")]
		public static Statement Gt(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_gt, "gt", p0, p1);
		}

		[Register("gte", ComparisonSignature, "")]
		public static Statement Gte(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_gte, "gte", p0, p1);
		}

		[Register("has", KeySignature, "")]
		public static Statement Has(string p0)
		{
			return CallKey(ref id_has, "has", p0);
		}

		/// <summary>
		/// The values become a Java Object array, so In("k", a, b, c) sends an array of length 3;
		/// NotIn works the same way through a different cached ID.
		/// </summary>
		[Register("in", KeyValuesSignature, "")]
		public static Statement In(string p0, params Java.Lang.Object[] p1)
		{
			return CallKeyValues(ref id_in, "in", p0, p1);
		}

		[Register("lt", ComparisonSignature, "")]
		public static Statement Lt(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_lt, "lt", p0, p1);
		}

		[Register("lte", ComparisonSignature, "")]
		public static Statement Lte(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_lte, "lte", p0, p1);
		}

		[Register("neq", ComparisonSignature, "")]
		public static Statement Neq(string p0, Java.Lang.Object p1)
		{
			return CallComparison(ref id_neq, "neq", p0, p1);
		}

		[Register("none", CompoundSignature, "")]
		public static Statement None(params Statement[] p0)
		{
			return CallCompound(ref id_none, "none", p0);
		}

		[Register("notHas", KeySignature, "")]
		public static Statement NotHas(string p0)
		{
			return CallKey(ref id_notHas, "notHas", p0);
		}

		[Register("notIn", KeyValuesSignature, "")]
		public static Statement NotIn(string p0, params Java.Lang.Object[] p1)
		{
			return CallKeyValues(ref id_notIn, "notIn", p0, p1);
		}

		static IntPtr GetStaticMethod(ref IntPtr methodId, string name, string signature)
		{
			// The lookup runs only while the cached ID is zero, so later calls skip JNI method
			// resolution.
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetStaticMethodID(class_ref, name, signature);
			return methodId;
		}

		static Statement InvokeStatic(IntPtr methodId, params JValue[] args)
		{
			// The Java method hands back a local reference, and TransferLocalRef makes the
			// returned wrapper take ownership of it.
			return Java.Lang.Object.GetObject<Statement>(JNIEnv.CallStaticObjectMethod(class_ref, methodId, args), JniHandleOwnership.TransferLocalRef);
		}

		static Statement CallCompound(ref IntPtr methodId, string name, Statement[] statements)
		{
			IntPtr method = GetStaticMethod(ref methodId, name, CompoundSignature);
			// The managed statements are copied into a new Java array local reference that must be
			// deleted after the call.
			IntPtr array = JNIEnv.NewArray<Statement>(statements);
			try
			{
				return InvokeStatic(method, new JValue(array));
			}
			finally
			{
				// When the caller passed null there is nothing to copy back or delete; otherwise,
				// elements from the Java array are copied back into the caller's array before the
				// reference is freed.
				if (statements != null)
				{
					JNIEnv.CopyArray<Statement>(array, statements);
					JNIEnv.DeleteLocalRef(array);
				}
			}
		}

		static Statement CallComparison(ref IntPtr methodId, string name, string key, Java.Lang.Object value)
		{
			IntPtr method = GetStaticMethod(ref methodId, name, ComparisonSignature);
			// The key string lives only for this call and is deleted in finally, even if the Java
			// method throws.
			IntPtr keyRef = JNIEnv.NewString(key);
			try
			{
				return InvokeStatic(method, new JValue(keyRef), new JValue(value));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(keyRef);
			}
		}

		static Statement CallKey(ref IntPtr methodId, string name, string key)
		{
			IntPtr method = GetStaticMethod(ref methodId, name, KeySignature);
			IntPtr keyRef = JNIEnv.NewString(key);
			try
			{
				return InvokeStatic(method, new JValue(keyRef));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(keyRef);
			}
		}

		static Statement CallKeyValues(ref IntPtr methodId, string name, string key, Java.Lang.Object[] values)
		{
			IntPtr method = GetStaticMethod(ref methodId, name, KeyValuesSignature);
			IntPtr keyRef = JNIEnv.NewString(key);
			// The key and the array are separate local references; the key is always deleted,
			// while copying back and deleting the array happen only when values is not null.
			IntPtr array = JNIEnv.NewArray<Java.Lang.Object>(values);
			try
			{
				return InvokeStatic(method, new JValue(keyRef), new JValue(array));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(keyRef);
				if (values != null)
				{
					JNIEnv.CopyArray<Java.Lang.Object>(array, values);
					JNIEnv.DeleteLocalRef(array);
				}
			}
		}

		internal static Java.Lang.Object[] ToManagedArray(IntPtr array)
		{
			// The returned array is a local reference, and TransferLocalRef frees it once its
			// elements have been read into the managed array.
			return (Java.Lang.Object[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
		}

		/// <summary>
		/// Wraps the Java compound statement type; its class handle and class_ref hide the outer
		/// Filter members of the same name through new.
		/// </summary>
		[Register("com/mapbox/lorvobex/style/layers/Filter$CompoundStatement", DoNotGenerateAcw = true)]
		public class CompoundStatement : Statement
		{
			internal static new IntPtr java_class_handle;
			static Delegate cb_toArray;
			static IntPtr id_toArray;

			internal static new IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/mapbox/lorvobex/style/layers/Filter$CompoundStatement", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override System.Type ThresholdType
			{
				get { return typeof(CompoundStatement); }
			}

			protected CompoundStatement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// The Register attribute on ToArray names this method, which lazily builds the
			/// delegate once and then returns the same one.
			/// </summary>
			static Delegate GetToArrayHandler()
			{
				if (cb_toArray == null)
					cb_toArray = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToArray));
				return cb_toArray;
			}

			/// <summary>
			/// Java calls in here when a managed subclass overrides toArray: it wraps this without
			/// taking ownership, runs the managed ToArray and returns a new Java array reference.
			/// </summary>
			static IntPtr n_ToArray(IntPtr jnienv, IntPtr native__this)
			{
				CompoundStatement self = Java.Lang.Object.GetObject<CompoundStatement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray<Java.Lang.Object>(self.ToArray());
			}

			[Register("toArray", ToArraySignature, "GetToArrayHandler")]
			public override Java.Lang.Object[] ToArray()
			{
				if (id_toArray == IntPtr.Zero)
					id_toArray = JNIEnv.GetMethodID(class_ref, "toArray", ToArraySignature);

				// For the exact binding type a virtual call is enough.
				if (GetType() == ThresholdType)
					return ToManagedArray(JNIEnv.CallObjectMethod(Handle, id_toArray));

				// A managed subclass instead gets a nonvirtual call to this class's Java toArray;
				// a virtual call would dispatch back into the managed override through n_ToArray.
				// This ID is looked up on each such call.
				return ToManagedArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toArray", ToArraySignature)));
			}
		}

		/// <summary>
		/// Mirrors CompoundStatement for the Java simple statement type, with its own class handle,
		/// method ID and callback delegate.
		/// </summary>
		[Register("com/mapbox/lorvobex/style/layers/Filter$SimpleStatement", DoNotGenerateAcw = true)]
		public class SimpleStatement : Statement
		{
			internal static new IntPtr java_class_handle;
			static Delegate cb_toArray;
			static IntPtr id_toArray;

			internal static new IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/mapbox/lorvobex/style/layers/Filter$SimpleStatement", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override System.Type ThresholdType
			{
				get { return typeof(SimpleStatement); }
			}

			protected SimpleStatement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static Delegate GetToArrayHandler()
			{
				if (cb_toArray == null)
					cb_toArray = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToArray));
				return cb_toArray;
			}

			static IntPtr n_ToArray(IntPtr jnienv, IntPtr native__this)
			{
				SimpleStatement self = Java.Lang.Object.GetObject<SimpleStatement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray<Java.Lang.Object>(self.ToArray());
			}

			[Register("toArray", ToArraySignature, "GetToArrayHandler")]
			public override Java.Lang.Object[] ToArray()
			{
				if (id_toArray == IntPtr.Zero)
					id_toArray = JNIEnv.GetMethodID(class_ref, "toArray", ToArraySignature);

				if (GetType() == ThresholdType)
					return ToManagedArray(JNIEnv.CallObjectMethod(Handle, id_toArray));

				return ToManagedArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toArray", ToArraySignature)));
			}
		}

		/// <summary>
		/// Base for every statement the factories return; subclasses supply ToArray, and Operator
		/// reads and writes the Java object's operator field.
		/// </summary>
		[Register("com/mapbox/lorvobex/style/layers/Filter$Statement", DoNotGenerateAcw = true)]
		public abstract class Statement : Java.Lang.Object
		{
			static IntPtr operator_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_lang_String_;
			static Delegate cb_toArray;

			[Register("toArray", ToArraySignature, "GetToArrayHandler")]
			public abstract Java.Lang.Object[] ToArray();

			[Register("operator")]
			protected string Operator
			{
				get
				{
					// The field ID is cached on first use by either accessor.
					if (operator_jfieldId == IntPtr.Zero)
						operator_jfieldId = JNIEnv.GetFieldID(class_ref, "operator", "Ljava/lang/String;");
					// GetString receives the field's local reference with TransferLocalRef and
					// frees it after converting it to a managed string.
					return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, operator_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (operator_jfieldId == IntPtr.Zero)
						operator_jfieldId = JNIEnv.GetFieldID(class_ref, "operator", "Ljava/lang/String;");
					// Under JNI, SetField keeps its own reference to the string, so deleting the
					// local reference afterwards leaves the field set.
					IntPtr valueRef = JNIEnv.NewString(value);
					try
					{
						JNIEnv.SetField(Handle, operator_jfieldId, valueRef);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(valueRef);
					}
				}
			}

			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/mapbox/lorvobex/style/layers/Filter$Statement", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override System.Type ThresholdType
			{
				get { return typeof(Statement); }
			}

			protected Statement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Ljava/lang/String;)V", "")]
			public Statement(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in Filter's constructor, an already-set Handle means the Java object exists.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr operatorRef = JNIEnv.NewString(p0);
				try
				{
					JValue[] args = { new JValue(operatorRef) };
					// A managed subclass is created through its own type's Java constructor with
					// the operator string; otherwise the cached String constructor ID is used.
					if (GetType() != typeof(Statement))
					{
						SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, args);
				}
				finally
				{
					// The operator string is needed only while constructing and is freed on every
					// path, including the early return for subclasses.
					JNIEnv.DeleteLocalRef(operatorRef);
				}
			}

			static Delegate GetToArrayHandler()
			{
				if (cb_toArray == null)
					cb_toArray = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToArray));
				return cb_toArray;
			}

			/// <summary>
			/// Same Java-to-managed bridge as in the subclasses; here self is typed as the abstract
			/// Statement, so the call dispatches to whatever managed override the instance has.
			/// </summary>
			static IntPtr n_ToArray(IntPtr jnienv, IntPtr native__this)
			{
				Statement self = Java.Lang.Object.GetObject<Statement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray<Java.Lang.Object>(self.ToArray());
			}
		}

		/// <summary>
		/// Concrete wrapper registered to the same Java Statement class, used for Java statement
		/// objects whose wrapper cannot be the abstract Statement.
		/// </summary>
		[Register("com/mapbox/lorvobex/style/layers/Filter$Statement", DoNotGenerateAcw = true)]
		internal class StatementInvoker : Statement
		{
			static IntPtr id_toArray;

			public StatementInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			protected override System.Type ThresholdType
			{
				get { return typeof(StatementInvoker); }
			}

			[Register("toArray", ToArraySignature, "GetToArrayHandler")]
			public override Java.Lang.Object[] ToArray()
			{
				if (id_toArray == IntPtr.Zero)
					id_toArray = JNIEnv.GetMethodID(Statement.class_ref, "toArray", ToArraySignature);
				// There is no subclass check here: toArray is always called virtually on the Java
				// object, so the Java class's own implementation answers.
				return ToManagedArray(JNIEnv.CallObjectMethod(Handle, id_toArray));
			}
		}
	}
}
