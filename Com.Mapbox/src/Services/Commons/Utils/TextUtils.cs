/*
 * Exposes static Java text helpers to managed code, for formatting coordinates, testing character
 * sequences and joining tokens. Each call looks up its static method ID once and caches it in an
 * id_ field against the class handle from class_ref. Arguments become JNI local references passed
 * in a JValue array and released in finally blocks, and returned Java strings become managed
 * strings. The string overloads of IsEmpty and Join wrap their input in a temporary Java String
 * and forward to the ICharSequence overloads.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Mapbox.Services.Commons.Utils;
using Java.Lang;
using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace Com.Mapbox.Services.Commons.Utils
{
    [Register("com/mapbox/services/commons/utils/TextUtils", DoNotGenerateAcw = true)]
    public class TextUtils : Object
    {
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first class_ref read; the id_ fields below start as
        /// IntPtr.Zero and are set on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_formatCoordinate_D;
        private static IntPtr id_formatCoordinate_DI;
        private static IntPtr id_isEmpty_Ljava_lang_CharSequence_;
        private static IntPtr id_join_Ljava_lang_CharSequence_arrayLjava_lang_Object_;

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/mapbox/services/commons/utils/TextUtils", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(TextUtils);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether ownership of that reference
        /// moves to this wrapper.
        /// </summary>
        protected TextUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public TextUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this wrapper is bound to an existing Java object,
            // so no new one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // A managed subclass needs an instance of its own Java counterpart. Creation therefore
            // goes by the subclass type and the ()V signature instead of the cached constructor
            // ID.
            if (GetType() != typeof(TextUtils))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
            {
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }

            // The handle is set between StartCreateInstance and FinishCreateInstance, so the
            // wrapper owns the new local reference before FinishCreateInstance runs.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        [Register("formatCoordinate", "(D)Ljava/lang/String;", "")]
        public static string FormatCoordinate(double coordinate)
        {
            if (id_formatCoordinate_D == IntPtr.Zero)
            {
                id_formatCoordinate_D = JNIEnv.GetStaticMethodID(class_ref, "formatCoordinate", "(D)Ljava/lang/String;");
            }

            JValue[] args = new JValue[1];
            args[0] = new JValue(coordinate);
            // TransferLocalRef lets GetString release the returned Java string reference after
            // converting it.
            return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_formatCoordinate_D, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("formatCoordinate", "(DI)Ljava/lang/String;", "")]
        public static string FormatCoordinate(double coordinate, int decimalPlaces)
        {
            if (id_formatCoordinate_DI == IntPtr.Zero)
            {
                id_formatCoordinate_DI = JNIEnv.GetStaticMethodID(class_ref, "formatCoordinate", "(DI)Ljava/lang/String;");
            }

            JValue[] args = new JValue[2];
            args[0] = new JValue(coordinate);
            // decimalPlaces is passed as a JNI int, matching the (DI) signature.
            args[1] = new JValue(decimalPlaces);
            return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_formatCoordinate_DI, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("isEmpty", "(Ljava/lang/CharSequence;)Z", "")]
        public static bool IsEmpty(ICharSequence str)
        {
            if (id_isEmpty_Ljava_lang_CharSequence_ == IntPtr.Zero)
            {
                id_isEmpty_Ljava_lang_CharSequence_ = JNIEnv.GetStaticMethodID(class_ref, "isEmpty", "(Ljava/lang/CharSequence;)Z");
            }

            // Converts str to a local JNI reference that the finally block deletes even if the
            // Java call throws.
            IntPtr strHandle = CharSequence.ToLocalJniHandle(str);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(strHandle);
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isEmpty_Ljava_lang_CharSequence_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(strHandle);
            }
        }

        public static bool IsEmpty(string str)
        {
            // A null str is forwarded as null instead of being wrapped; the temporary Java String
            // is disposed once the result has been read.
            String javaStr = str == null ? null : new String(str);
            bool result = IsEmpty((ICharSequence)javaStr);
            javaStr?.Dispose();
            return result;
        }

        [Register("join", "(Ljava/lang/CharSequence;[Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static string Join(ICharSequence delimiter, Object[] tokens)
        {
            if (id_join_Ljava_lang_CharSequence_arrayLjava_lang_Object_ == IntPtr.Zero)
            {
                id_join_Ljava_lang_CharSequence_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "join", "(Ljava/lang/CharSequence;[Ljava/lang/Object;)Ljava/lang/String;");
            }

            IntPtr delimiterHandle = CharSequence.ToLocalJniHandle(delimiter);
            // Copies tokens into a new Java Object array. The finally block copies any changes
            // back into tokens and deletes the array reference only when tokens is not null.
            IntPtr tokensHandle = JNIEnv.NewArray<Object>(tokens);
            try
            {
                JValue[] args = new JValue[2];
                args[0] = new JValue(delimiterHandle);
                args[1] = new JValue(tokensHandle);
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_join_Ljava_lang_CharSequence_arrayLjava_lang_Object_, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The delimiter reference is deleted unconditionally, so it is released even when
                // the Java call throws.
                JNIEnv.DeleteLocalRef(delimiterHandle);
                if (tokens != null)
                {
                    JNIEnv.CopyArray<Object>(tokensHandle, tokens);
                    JNIEnv.DeleteLocalRef(tokensHandle);
                }
            }
        }

        public static string Join(string delimiter, Object[] tokens)
        {
            // A null delimiter is forwarded as null; otherwise a temporary Java String is made and
            // disposed after the joined result is returned from the Java call.
            String javaDelimiter = delimiter == null ? null : new String(delimiter);
            string result = Join((ICharSequence)javaDelimiter, tokens);
            javaDelimiter?.Dispose();
            return result;
        }
    }
}
