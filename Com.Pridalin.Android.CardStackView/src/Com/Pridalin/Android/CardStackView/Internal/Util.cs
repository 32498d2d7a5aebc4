/*
 * Provides managed entry points to four static Java helpers. Three of them take two x and two y
 * coordinates and return a Quadrant, a double, or a Point; the fourth takes a Context and a dp
 * value and returns a float. Each method looks up its Java method ID on first use and caches it in
 * a static slot. It then packs its arguments into a stack-allocated JValue array and makes a
 * static call. No computation happens on the managed side.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Util']"
	[global::Android.Runtime.Register("com/pridalin/android/cardstackview/internal/Util", DoNotGenerateAcw=true)]
	public partial class Util : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java helper class by name and caches the handle through the ref parameter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridalin/android/cardstackview/internal/Util", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Util); }
		}

		/// <summary>
		/// Only this wrapping constructor exists, so managed code does not create Util instances;
		/// the static methods need none.
		/// </summary>
		protected Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getQuadrant_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Util']/method[@name='getQuadrant' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("getQuadrant", "(FFFF)Lcom/pridalin/android/cardstackview/internal/Quadrant;", "")]
		public static unsafe global::Com.Pridalin.Android.CardStackView.Internal.Quadrant GetQuadrant (float x1, float x2, float y1, float y2)
		{
			// The method ID is looked up once by name and signature, four floats returning a
			// Quadrant.
			if (id_getQuadrant_FFFF == IntPtr.Zero)
				id_getQuadrant_FFFF = JNIEnv.GetStaticMethodID (class_ref, "getQuadrant", "(FFFF)Lcom/pridalin/android/cardstackview/internal/Quadrant;");
			try {
				// Arguments go in the order x1, x2, y1, y2 to match the Java signature. Passing
				// them as x1, y1, x2, y2 would hand the wrong coordinates to Java.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x1);
				__args [1] = new JValue (x2);
				__args [2] = new JValue (y1);
				__args [3] = new JValue (y2);
				// The quadrant comes back as a local reference that GetObject takes over and
				// wraps.
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.Quadrant> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getQuadrant_FFFF, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getRadian_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Util']/method[@name='getRadian' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("getRadian", "(FFFF)D", "")]
		public static unsafe double GetRadian (float x1, float x2, float y1, float y2)
		{
			// The "D" at the end of the signature marks a double return, so the static double-call
			// form is used.
			if (id_getRadian_FFFF == IntPtr.Zero)
				id_getRadian_FFFF = JNIEnv.GetStaticMethodID (class_ref, "getRadian", "(FFFF)D");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x1);
				__args [1] = new JValue (x2);
				__args [2] = new JValue (y1);
				__args [3] = new JValue (y2);
				// A primitive double needs no wrapping and is returned directly.
				return JNIEnv.CallStaticDoubleMethod  (class_ref, id_getRadian_FFFF, __args);
			} finally {
			}
		}

		static IntPtr id_getTargetPoint_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Util']/method[@name='getTargetPoint' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("getTargetPoint", "(FFFF)Landroid/graphics/Point;", "")]
		public static unsafe global::Android.Graphics.Point GetTargetPoint (float x1, float x2, float y1, float y2)
		{
			// The method ID is cached on first use, like the other helpers.
			if (id_getTargetPoint_FFFF == IntPtr.Zero)
				id_getTargetPoint_FFFF = JNIEnv.GetStaticMethodID (class_ref, "getTargetPoint", "(FFFF)Landroid/graphics/Point;");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x1);
				__args [1] = new JValue (x2);
				__args [2] = new JValue (y1);
				__args [3] = new JValue (y2);
				// GetObject takes ownership of the returned Java reference and wraps it in a
				// Point.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTargetPoint_FFFF, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_toPx_Landroid_content_Context_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='Util']/method[@name='toPx' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[Register ("toPx", "(Landroid/content/Context;F)F", "")]
		public static unsafe float ToPx (global::Android.Content.Context context, float dp)
		{
			// The signature takes a Context and a float and returns a float.
			if (id_toPx_Landroid_content_Context_F == IntPtr.Zero)
				id_toPx_Landroid_content_Context_F = JNIEnv.GetStaticMethodID (class_ref, "toPx", "(Landroid/content/Context;F)F");
			try {
				JValue* __args = stackalloc JValue [2];
				// JValue(context) passes the Context's Java handle, and the dp float follows as
				// the second argument.
				__args [0] = new JValue (context);
				__args [1] = new JValue (dp);
				// The float result is returned as is, with no conversion on the managed side.
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_toPx_Landroid_content_Context_F, __args);
			} finally {
			}
		}

	}
}
