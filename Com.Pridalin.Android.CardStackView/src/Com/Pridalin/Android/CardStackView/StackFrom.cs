/*
 * Exposes the Java enum StackFrom to C# through JNI. The Bottom, Default and Top properties each
 * look up their static field's ID once and cache it. After that, they read the field on every
 * access and wrap the returned local reference as a managed StackFrom. ValueOf and Values call the
 * matching Java static methods in the same way. All members reach the Java class through
 * class_ref, whose handle is cached in java_class_handle, so no member has to be called before
 * another.
 */
using System;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView {
    [Register("com/pridalin/android/cardstackview/StackFrom", DoNotGenerateAcw = true)]
    public sealed class StackFrom : Java.Lang.Enum
    {
        /// <summary>
        /// Field IDs start as IntPtr.Zero and are filled on the first use of each property; a zero
        /// value is the only sign that the lookup has not yet happened.
        /// </summary>
        static IntPtr Bottom_jfieldId;
        static IntPtr DEFAULT_jfieldId;
        static IntPtr Top_jfieldId;
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first class_ref read and reused after that, so the
        /// class is located only once.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <java-name>
        /// Bottom
        /// </java-name>
        [Register("Bottom")]
        public static StackFrom Bottom
        {
            get
            {
                if (Bottom_jfieldId == IntPtr.Zero)
                    Bottom_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Bottom", "Lcom/pridalin/android/cardstackview/StackFrom;");
                // The field value itself is not cached, so each access returns a wrapper for
                // whatever object the Java field holds at that moment.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Bottom_jfieldId);
                // TransferLocalRef hands the local reference to the wrapper, which releases it, so
                // __ret must not be deleted here as well.
                return Java.Lang.Object.GetObject<StackFrom>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// DEFAULT
        /// </java-name>
        [Register("DEFAULT")]
        public static StackFrom Default
        {
            get
            {
                if (DEFAULT_jfieldId == IntPtr.Zero)
                    DEFAULT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT", "Lcom/pridalin/android/cardstackview/StackFrom;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, DEFAULT_jfieldId);
                return Java.Lang.Object.GetObject<StackFrom>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// Top
        /// </java-name>
        [Register("Top")]
        public static StackFrom Top
        {
            get
            {
                if (Top_jfieldId == IntPtr.Zero)
                    Top_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Top", "Lcom/pridalin/android/cardstackview/StackFrom;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Top_jfieldId);
                return Java.Lang.Object.GetObject<StackFrom>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Every JNI lookup in this class goes through here, and the descriptor strings in the
        /// member lookups must name this same class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/pridalin/android/cardstackview/StackFrom", ref java_class_handle); }
        }
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (StackFrom); }
        }
        internal StackFrom(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview']/enum[@name='StackFrom']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/StackFrom;", "")]
        public static unsafe StackFrom ValueOf(string name)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/StackFrom;");
            IntPtr native_name = JNIEnv.NewString(name);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_name);
                return Java.Lang.Object.GetObject<StackFrom> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, as a Java enum does for a name that matches no
                // constant, so the string reference made above is always released.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview']/enum[@name='StackFrom']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pridalin/android/cardstackview/StackFrom;", "")]
        public static StackFrom[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/pridalin/android/cardstackview/StackFrom;");
            try {
                // GetArray builds a managed StackFrom array from the Java array that values()
                // returns and takes over that array's local reference.
                return (StackFrom[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (StackFrom));
            } finally {
            }
        }
    }
}
