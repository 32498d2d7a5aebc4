/*
 * Gives managed code read and write access to the fields of a Java card-stack state object, plus a
 * way to call its reset method. As in the options wrapper, each property goes straight to the Java
 * field through a field ID that is looked up lazily and cached, so reads always reflect the Java
 * object's current values. Reset works in both directions. Managed calls reach the Java method,
 * and a Java call to reset on an instance of a managed subclass is routed through n_Reset to the
 * managed override.
 */
using System;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']"
	[global::Android.Runtime.Register("com/pridalin/android/cardstackview/internal/CardStackState", DoNotGenerateAcw = true)]
	public partial class CardStackState : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/field[@name='isInitialized']"
		[global::Android.Runtime.Register("isInitialized")]
		public bool IsInitialized {
			get {
				if (isInitialized_jfieldId == IntPtr.Zero)
					isInitialized_jfieldId = JNIEnv.GetFieldID (class_ref, "isInitialized", "Z");
				// The flag is read fresh from Java on every access; no managed copy of it exists.
				return JNIEnv.GetBooleanField (Handle, isInitialized_jfieldId);
			}
			set {
				if (isInitialized_jfieldId == IntPtr.Zero)
					isInitialized_jfieldId = JNIEnv.GetFieldID (class_ref, "isInitialized", "Z");
				try {
					JNIEnv.SetField (Handle, isInitialized_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/field[@name='isPaginationReserved']"
		[global::Android.Runtime.Register("isPaginationReserved")]
		public bool IsPaginationReserved {
			get {
				if (isPaginationReserved_jfieldId == IntPtr.Zero)
					isPaginationReserved_jfieldId = JNIEnv.GetFieldID (class_ref, "isPaginationReserved", "Z");
				return JNIEnv.GetBooleanField (Handle, isPaginationReserved_jfieldId);
			}
			set {
				if (isPaginationReserved_jfieldId == IntPtr.Zero)
					isPaginationReserved_jfieldId = JNIEnv.GetFieldID (class_ref, "isPaginationReserved", "Z");
				try {
					JNIEnv.SetField (Handle, isPaginationReserved_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/field[@name='lastCount']"
		[global::Android.Runtime.Register("lastCount")]
		public int LastCount {
			get {
				if (lastCount_jfieldId == IntPtr.Zero)
					lastCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastCount", "I");
				return JNIEnv.GetIntField (Handle, lastCount_jfieldId);
			}
			set {
				if (lastCount_jfieldId == IntPtr.Zero)
					lastCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastCount", "I");
				try {
					JNIEnv.SetField (Handle, lastCount_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/field[@name='lastPoint']"
		[global::Android.Runtime.Register("lastPoint")]
		public global::Android.Graphics.Point LastPoint {
			get {
				if (lastPoint_jfieldId == IntPtr.Zero)
					lastPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "lastPoint", "Landroid/graphics/Point;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lastPoint_jfieldId);
				// GetObject takes over the local reference from GetObjectField and returns a
				// managed Point wrapper for the Java Point in the field.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lastPoint_jfieldId == IntPtr.Zero)
					lastPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "lastPoint", "Landroid/graphics/Point;");
				// A temporary local reference is made for the Point being stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lastPoint_jfieldId, native_value);
				} finally {
					// That local reference is freed in finally, whether or not the write succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/field[@name='topIndex']"
		[global::Android.Runtime.Register("topIndex")]
		public int TopIndex {
			get {
				if (topIndex_jfieldId == IntPtr.Zero)
					topIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "topIndex", "I");
				return JNIEnv.GetIntField (Handle, topIndex_jfieldId);
			}
			set {
				if (topIndex_jfieldId == IntPtr.Zero)
					topIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "topIndex", "I");
				try {
					// LastCount and TopIndex are plain ints, and the managed side applies no
					// bounds. Negative or out-of-range indexes pass through unchanged.
					JNIEnv.SetField (Handle, topIndex_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Per-field ID cache shared by all instances. Each slot is zero until the matching
		/// property is first used.
		/// </summary>
		static IntPtr isInitialized_jfieldId;

		static IntPtr isPaginationReserved_jfieldId;

		static IntPtr lastCount_jfieldId;

		static IntPtr lastPoint_jfieldId;

		static IntPtr topIndex_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class handle is found by name and cached in java_class_handle through the ref
		/// parameter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridalin/android/cardstackview/internal/CardStackState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reset compares GetType against ThresholdType and uses ThresholdClass for its nonvirtual
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardStackState); }
		}

		protected CardStackState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/constructor[@name='CardStackState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CardStackState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own runtime type, so that type's Java
				// class is the one instantiated.
				if (GetType () != typeof (CardStackState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor's method ID is cached after its first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed reset callback, built once on first request.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Reset names this handler, and the runtime looks it up by that
		/// name when it binds the native reset method.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Pridalin.Android.CardStackView.Internal.CardStackState __this = global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.Internal.CardStackState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of Reset runs.
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackState']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// The reset method ID is looked up once and reused.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {

				// For an object that is exactly CardStackState, a normal virtual call is made. For
				// a subclass, a nonvirtual call on ThresholdClass runs the Java base reset
				// directly. A virtual call there would dispatch back through n_Reset into the
				// managed override and recurse without end whenever the override calls base.Reset.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

	}
}
