/*
 * Exposes the Java enum SwipeDirection to C# through JNI. Four properties return single directions
 * as SwipeDirection wrappers. Freedom, FreedomNoBottom, Horizontal and Vertical instead read
 * static java.util.List fields and return them as untyped IList wrappers. From turns an int into a
 * typed list of directions by calling the Java from method, and ValueOf and Values mirror the
 * standard enum statics. Each field or method ID is looked up once on first use and cached in a
 * static IntPtr, and every lookup goes through class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView {
    [Register("com/pridalin/android/cardstackview/SwipeDirection", DoNotGenerateAcw = true)]
    public sealed class SwipeDirection : Java.Lang.Enum
    {
        /// <summary>
        /// Each ID stays IntPtr.Zero until its property or method is first used, and the shown code
        /// never resets it.
        /// </summary>
        static IntPtr Bottom_jfieldId;
        /// <summary>
        /// The four list-field IDs are looked up with the descriptor Ljava/util/List; rather than
        /// the enum's own type, so their values are wrapped as lists, not as SwipeDirection.
        /// </summary>
        static IntPtr FREEDOM_jfieldId;
        static IntPtr FREEDOM_NO_BOTTOM_jfieldId;
        static IntPtr HORIZONTAL_jfieldId;
        static IntPtr Left_jfieldId;
        static IntPtr Right_jfieldId;
        static IntPtr Top_jfieldId;
        static IntPtr VERTICAL_jfieldId;
        /// <summary>
        /// Cached by JNIEnv.FindClass inside class_ref, so the class is searched for only once.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <java-name>
        /// Bottom
        /// </java-name>
        [Register("Bottom")]
        public static SwipeDirection Bottom
        {
            get
            {
                // If two threads make the first call at the same time, both may look the ID up;
                // they get the same ID for the loaded class.
                if (Bottom_jfieldId == IntPtr.Zero)
                    Bottom_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Bottom", "Lcom/pridalin/android/cardstackview/SwipeDirection;");
                // Read afresh on each access; the local reference then belongs to the wrapper
                // through TransferLocalRef.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Bottom_jfieldId);
                return Java.Lang.Object.GetObject<SwipeDirection>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// FREEDOM
        /// </java-name>
        [Register("FREEDOM")]
        public static System.Collections.IList Freedom
        {
            get
            {
                if (FREEDOM_jfieldId == IntPtr.Zero)
                    FREEDOM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FREEDOM", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, FREEDOM_jfieldId);
                // The IList is non-generic, so callers get object elements and must cast them,
                // unlike the typed list that From returns.
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// FREEDOM_NO_BOTTOM
        /// </java-name>
        [Register("FREEDOM_NO_BOTTOM")]
        public static System.Collections.IList FreedomNoBottom
        {
            get
            {
                if (FREEDOM_NO_BOTTOM_jfieldId == IntPtr.Zero)
                    FREEDOM_NO_BOTTOM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FREEDOM_NO_BOTTOM", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, FREEDOM_NO_BOTTOM_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// HORIZONTAL
        /// </java-name>
        [Register("HORIZONTAL")]
        public static System.Collections.IList Horizontal
        {
            get
            {
                if (HORIZONTAL_jfieldId == IntPtr.Zero)
                    HORIZONTAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "HORIZONTAL", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, HORIZONTAL_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// Left
        /// </java-name>
        [Register("Left")]
        public static SwipeDirection Left
        {
            get
            {
                if (Left_jfieldId == IntPtr.Zero)
                    Left_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Left", "Lcom/pridalin/android/cardstackview/SwipeDirection;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Left_jfieldId);
                return Java.Lang.Object.GetObject<SwipeDirection>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// Right
        /// </java-name>
        [Register("Right")]
        public static SwipeDirection Right
        {
            get
            {
                if (Right_jfieldId == IntPtr.Zero)
                    Right_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Right", "Lcom/pridalin/android/cardstackview/SwipeDirection;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Right_jfieldId);
                return Java.Lang.Object.GetObject<SwipeDirection>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// Top
        /// </java-name>
        [Register("Top")]
        public static SwipeDirection Top
        {
            get
            {
                if (Top_jfieldId == IntPtr.Zero)
                    Top_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Top", "Lcom/pridalin/android/cardstackview/SwipeDirection;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Top_jfieldId);
                return Java.Lang.Object.GetObject<SwipeDirection>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <java-name>
        /// VERTICAL
        /// </java-name>
        [Register("VERTICAL")]
        public static System.Collections.IList Vertical
        {
            get
            {
                if (VERTICAL_jfieldId == IntPtr.Zero)
                    VERTICAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "VERTICAL", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, VERTICAL_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// All field and method lookups in this class depend on this name; renaming the Java class
        /// means changing it here and in every descriptor string.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/pridalin/android/cardstackview/SwipeDirection", ref java_class_handle); }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (SwipeDirection); }
        }
        /// <summary>
        /// Called when GetObject wraps a Java SwipeDirection; transfer decides whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        internal SwipeDirection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Cached method ID for from(int), looked up on the first call to From.
        /// </summary>
        static IntPtr id_from_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview']/enum[@name='SwipeDirection']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
        /// <summary>
        /// Unlike the preset properties, From returns a typed IList&lt;SwipeDirection&gt;, because
        /// the binding maps its Java List return value to that element type.
        /// </summary>
        [Register("from", "(I)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<SwipeDirection> From(int value)
        {
            if (id_from_I == IntPtr.Zero)
                id_from_I = JNIEnv.GetStaticMethodID(class_ref, "from", "(I)Ljava/util/List;");
            try {
                JValue* __args = stackalloc JValue [1];
                // The int is passed by value in the single JValue slot, so unlike ValueOf there is
                // no Java reference to release, and the finally block stays empty.
                __args [0] = new JValue (value);
                // The local reference to the returned Java List passes to the typed wrapper
                // through TransferLocalRef; which directions a given value maps to is decided on
                // the Java side.
                return global::Android.Runtime.JavaList<SwipeDirection>.FromJniHandle (JNIEnv.CallStaticObjectMethod(class_ref, id_from_I, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview']/enum[@name='SwipeDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/SwipeDirection;", "")]
        public static unsafe SwipeDirection ValueOf(string name)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/SwipeDirection;");
            // name is converted to a Java string local reference, which the finally block below
            // releases.
            IntPtr native_name = JNIEnv.NewString(name);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_name);
                return Java.Lang.Object.GetObject<SwipeDirection> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, as Java enums do for a name that matches no
                // constant, so the string reference is not leaked.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
        /// <summary>
        /// Cached method ID for values(), filled on the first call to Values.
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview']/enum[@name='SwipeDirection']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pridalin/android/cardstackview/SwipeDirection;", "")]
        public static SwipeDirection[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/pridalin/android/cardstackview/SwipeDirection;");
            try {
                // GetArray builds a managed SwipeDirection array from the Java array and takes
                // ownership of the local reference to that Java array.
                return (SwipeDirection[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SwipeDirection));
            } finally {
            }
        }
    }
}
