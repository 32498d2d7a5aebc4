/*
 * Exposes the four constants of a Java enum of quadrants, plus lookup by name and the full list of
 * constants. Each constant getter reads the static Java field on every call, through a field ID
 * cached on first use, and wraps the result. ValueOf and Values forward to the enum's static Java
 * methods. The constructor is internal, so outside code gets instances only through these members
 * or from Java calls that return them.
 */
using System;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']"
	[global::Android.Runtime.Register("com/pridalin/android/cardstackview/internal/Quadrant", DoNotGenerateAcw=true)]
	public sealed partial class Quadrant : global::Java.Lang.Enum {

		/// <summary>
		/// Static field ID, zero until BottomLeft is first read.
		/// </summary>
		static IntPtr BottomLeft_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/field[@name='BottomLeft']"
		[global::Android.Runtime.Register("BottomLeft")]
		public static global::Com.Pridalin.Android.CardStackView.Internal.Quadrant BottomLeft {
			get {
				if (BottomLeft_jfieldId == IntPtr.Zero)
					BottomLeft_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomLeft", "Lcom/pridalin/android/cardstackview/internal/Quadrant;");
				// Enum constants are static fields, so the field is read from the class rather
				// than from an instance. GetObject takes over the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BottomLeft_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BottomRight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/field[@name='BottomRight']"
		[global::Android.Runtime.Register("BottomRight")]
		public static global::Com.Pridalin.Android.CardStackView.Internal.Quadrant BottomRight {
			get {
				if (BottomRight_jfieldId == IntPtr.Zero)
					BottomRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomRight", "Lcom/pridalin/android/cardstackview/internal/Quadrant;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BottomRight_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopLeft_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/field[@name='TopLeft']"
		[global::Android.Runtime.Register("TopLeft")]
		public static global::Com.Pridalin.Android.CardStackView.Internal.Quadrant TopLeft {
			get {
				if (TopLeft_jfieldId == IntPtr.Zero)
					TopLeft_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopLeft", "Lcom/pridalin/android/cardstackview/internal/Quadrant;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TopLeft_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopRight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/field[@name='TopRight']"
		[global::Android.Runtime.Register("TopRight")]
		public static global::Com.Pridalin.Android.CardStackView.Internal.Quadrant TopRight {
			get {
				// This constant follows the same pattern as the other three, with its own ID slot.
				if (TopRight_jfieldId == IntPtr.Zero)
					TopRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopRight", "Lcom/pridalin/android/cardstackview/internal/Quadrant;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TopRight_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the enum's Java class by name and caches the handle through the ref parameter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridalin/android/cardstackview/internal/Quadrant", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Quadrant); }
		}

		/// <summary>
		/// Internal because enum constants are created by Java; this constructor only wraps a
		/// reference the runtime already holds.
		/// </summary>
		internal Quadrant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/internal/Quadrant;", "")]
		public static unsafe global::Com.Pridalin.Android.CardStackView.Internal.Quadrant ValueOf (string name)
		{
			// The static valueOf method ID is cached after its first lookup.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridalin/android/cardstackview/internal/Quadrant;");
			// The managed name is copied into a new Java string, and this method owns its local
			// reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The single argument is packed into a one-element JValue array on the stack for
				// the static call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Returns the constant whose Java name matches exactly. For an unknown name,
				// Java's valueOf throws, and that exception reaches the managed caller.
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the string's local reference is released even when the
				// lookup throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Quadrant']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pridalin/android/cardstackview/internal/Quadrant;", "")]
		public static unsafe global::Com.Pridalin.Android.CardStackView.Internal.Quadrant[] Values ()
		{
			// The static values method ID is cached after its first lookup.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/pridalin/android/cardstackview/internal/Quadrant;");
			try {
				// GetArray turns the returned Java array into a new managed Quadrant[] on each
				// call and takes ownership of the array's local reference.
				return (global::Com.Pridalin.Android.CardStackView.Internal.Quadrant[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pridalin.Android.CardStackView.Internal.Quadrant));
			} finally {
			}
		}

	}
}
