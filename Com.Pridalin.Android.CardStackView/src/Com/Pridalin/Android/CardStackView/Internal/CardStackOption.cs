/*
 * Exposes the fields of a Java card-stack options object to managed code through JNI, with one
 * property per field. Every get or set goes straight to the Java object behind Handle, so no
 * values are held on the managed side. Only the JNI field IDs are kept: each is looked up on first
 * use and stored in a static slot shared by all instances. Primitive fields cross by value. The
 * StackFrom and list fields cross as local references, which are released after each read or
 * write. Each property needs the live Handle that one of the two constructors sets.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']"
	[global::Android.Runtime.Register("com/pridalin/android/cardstackview/internal/CardStackOption", DoNotGenerateAcw=true)]
	public partial class CardStackOption : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='bottomOverlay']"
		[global::Android.Runtime.Register("bottomOverlay")]
		public int BottomOverlay {
			get {
				// The field ID is found by name and JNI type descriptor ("I" for int), then
				// cached. Zero means it has not been looked up yet, so later calls skip the
				// lookup.
				if (bottomOverlay_jfieldId == IntPtr.Zero)
					bottomOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "bottomOverlay", "I");
				// The value is read from the Java object on every access, so a change made on the
				// Java side shows up on the next read without any refresh.
				return JNIEnv.GetIntField (Handle, bottomOverlay_jfieldId);
			}
			set {
				// The setter repeats the lazy lookup because either accessor may be the first to
				// touch this field.
				if (bottomOverlay_jfieldId == IntPtr.Zero)
					bottomOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "bottomOverlay", "I");
				try {
					// The value is written straight into the Java field with no range check, so
					// any int given is stored as is.
					JNIEnv.SetField (Handle, bottomOverlay_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='isElevationEnabled']"
		[global::Android.Runtime.Register("isElevationEnabled")]
		public bool IsElevationEnabled {
			get {
				// "Z" is the JNI descriptor for boolean. A descriptor that does not match the Java
				// field's type would make the lookup fail.
				if (isElevationEnabled_jfieldId == IntPtr.Zero)
					isElevationEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isElevationEnabled", "Z");
				return JNIEnv.GetBooleanField (Handle, isElevationEnabled_jfieldId);
			}
			set {
				if (isElevationEnabled_jfieldId == IntPtr.Zero)
					isElevationEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isElevationEnabled", "Z");
				try {
					JNIEnv.SetField (Handle, isElevationEnabled_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='isSwipeEnabled']"
		[global::Android.Runtime.Register("isSwipeEnabled")]
		public bool IsSwipeEnabled {
			get {
				// This flag follows the same lazy pattern and has its own static ID slot, so
				// lookups for different fields never overwrite each other.
				if (isSwipeEnabled_jfieldId == IntPtr.Zero)
					isSwipeEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isSwipeEnabled", "Z");
				return JNIEnv.GetBooleanField (Handle, isSwipeEnabled_jfieldId);
			}
			set {
				if (isSwipeEnabled_jfieldId == IntPtr.Zero)
					isSwipeEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isSwipeEnabled", "Z");
				try {
					JNIEnv.SetField (Handle, isSwipeEnabled_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='leftOverlay']"
		[global::Android.Runtime.Register("leftOverlay")]
		public int LeftOverlay {
			get {
				if (leftOverlay_jfieldId == IntPtr.Zero)
					leftOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "leftOverlay", "I");
				// The overlay fields are plain ints read and written by value. Nothing here checks
				// what the number refers to.
				return JNIEnv.GetIntField (Handle, leftOverlay_jfieldId);
			}
			set {
				if (leftOverlay_jfieldId == IntPtr.Zero)
					leftOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "leftOverlay", "I");
				try {
					JNIEnv.SetField (Handle, leftOverlay_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='rightOverlay']"
		[global::Android.Runtime.Register("rightOverlay")]
		public int RightOverlay {
			get {
				if (rightOverlay_jfieldId == IntPtr.Zero)
					rightOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "rightOverlay", "I");
				return JNIEnv.GetIntField (Handle, rightOverlay_jfieldId);
			}
			set {
				if (rightOverlay_jfieldId == IntPtr.Zero)
					rightOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "rightOverlay", "I");
				try {
					JNIEnv.SetField (Handle, rightOverlay_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='scaleDiff']"
		[global::Android.Runtime.Register("scaleDiff")]
		public float ScaleDiff {
			get {
				// "F" is the JNI float descriptor. GetFloatField returns the value as a managed
				// float with no conversion.
				if (scaleDiff_jfieldId == IntPtr.Zero)
					scaleDiff_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleDiff", "F");
				return JNIEnv.GetFloatField (Handle, scaleDiff_jfieldId);
			}
			set {
				if (scaleDiff_jfieldId == IntPtr.Zero)
					scaleDiff_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleDiff", "F");
				try {
					JNIEnv.SetField (Handle, scaleDiff_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='stackFrom']"
		[global::Android.Runtime.Register("stackFrom")]
		public global::Com.Pridalin.Android.CardStackView.StackFrom StackFrom {
			get {
				if (stackFrom_jfieldId == IntPtr.Zero)
					stackFrom_jfieldId = JNIEnv.GetFieldID (class_ref, "stackFrom", "Lcom/pridalin/android/cardstackview/StackFrom;");
				// GetObjectField returns a new local reference that this getter now owns.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, stackFrom_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which takes charge of
				// releasing it, so the getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Pridalin.Android.CardStackView.StackFrom> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (stackFrom_jfieldId == IntPtr.Zero)
					stackFrom_jfieldId = JNIEnv.GetFieldID (class_ref, "stackFrom", "Lcom/pridalin/android/cardstackview/StackFrom;");
				// A local reference to the value's Java peer is made only for the duration of the
				// write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, stackFrom_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the temporary local reference even if SetField
					// throws. The Java field keeps its own reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='swipeDirection']"
		[global::Android.Runtime.Register("swipeDirection")]
		public System.Collections.IList SwipeDirection {
			get {
				if (swipeDirection_jfieldId == IntPtr.Zero)
					swipeDirection_jfieldId = JNIEnv.GetFieldID (class_ref, "swipeDirection", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, swipeDirection_jfieldId);
				// JavaList.FromJniHandle wraps the returned Java list as a non-generic IList and
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (swipeDirection_jfieldId == IntPtr.Zero)
					swipeDirection_jfieldId = JNIEnv.GetFieldID (class_ref, "swipeDirection", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle turns the managed IList into a local handle to a Java
				// list, so it can be stored in the List-typed field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, swipeDirection_jfieldId, native_value);
				} finally {
					// As with StackFrom, the handle is released in finally once the write is done.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='swipeThreshold']"
		[global::Android.Runtime.Register("swipeThreshold")]
		public float SwipeThreshold {
			get {
				if (swipeThreshold_jfieldId == IntPtr.Zero)
					swipeThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "swipeThreshold", "F");
				// Like the other float fields, the threshold is read on every access and never
				// cached on the managed side.
				return JNIEnv.GetFloatField (Handle, swipeThreshold_jfieldId);
			}
			set {
				if (swipeThreshold_jfieldId == IntPtr.Zero)
					swipeThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "swipeThreshold", "F");
				try {
					JNIEnv.SetField (Handle, swipeThreshold_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='topOverlay']"
		[global::Android.Runtime.Register("topOverlay")]
		public int TopOverlay {
			get {
				if (topOverlay_jfieldId == IntPtr.Zero)
					topOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "topOverlay", "I");
				return JNIEnv.GetIntField (Handle, topOverlay_jfieldId);
			}
			set {
				if (topOverlay_jfieldId == IntPtr.Zero)
					topOverlay_jfieldId = JNIEnv.GetFieldID (class_ref, "topOverlay", "I");
				try {
					JNIEnv.SetField (Handle, topOverlay_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='translationDiff']"
		[global::Android.Runtime.Register("translationDiff")]
		public float TranslationDiff {
			get {
				if (translationDiff_jfieldId == IntPtr.Zero)
					translationDiff_jfieldId = JNIEnv.GetFieldID (class_ref, "translationDiff", "F");
				return JNIEnv.GetFloatField (Handle, translationDiff_jfieldId);
			}
			set {
				if (translationDiff_jfieldId == IntPtr.Zero)
					translationDiff_jfieldId = JNIEnv.GetFieldID (class_ref, "translationDiff", "F");
				try {
					JNIEnv.SetField (Handle, translationDiff_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/field[@name='visibleCount']"
		[global::Android.Runtime.Register("visibleCount")]
		public int VisibleCount {
			get {
				if (visibleCount_jfieldId == IntPtr.Zero)
					visibleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "visibleCount", "I");
				return JNIEnv.GetIntField (Handle, visibleCount_jfieldId);
			}
			set {
				if (visibleCount_jfieldId == IntPtr.Zero)
					visibleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "visibleCount", "I");
				try {
					// As with every setter here, the value goes to Java unchecked, so zero or
					// negative counts are not filtered on the managed side.
					JNIEnv.SetField (Handle, visibleCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// These are the cached field IDs, one per property, each zero until first use. Keeping
		/// them static works because a JNI field ID belongs to the class, not to any one object.
		/// </summary>
		static IntPtr bottomOverlay_jfieldId;

		static IntPtr isElevationEnabled_jfieldId;

		static IntPtr isSwipeEnabled_jfieldId;

		static IntPtr leftOverlay_jfieldId;

		static IntPtr rightOverlay_jfieldId;

		static IntPtr scaleDiff_jfieldId;

		static IntPtr stackFrom_jfieldId;

		static IntPtr swipeDirection_jfieldId;

		static IntPtr swipeThreshold_jfieldId;

		static IntPtr topOverlay_jfieldId;

		static IntPtr translationDiff_jfieldId;

		static IntPtr visibleCount_jfieldId;
		/// <summary>
		/// Holds the class handle that FindClass fills in on the first call and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is found by its slash-separated name. Passing java_class_handle by ref
				// lets FindClass cache the handle, so later calls skip the lookup.
				return JNIEnv.FindClass ("com/pridalin/android/cardstackview/internal/CardStackOption", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds. This lets it tell a direct instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardStackOption); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected CardStackOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the no-argument Java constructor, filled on first use by the
		/// direct-type path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridalin.android.cardstackview.internal']/class[@name='CardStackOption']/constructor[@name='CardStackOption' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CardStackOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class instantiated rather than
				// CardStackOption. So it is created from the runtime type with the ()V signature,
				// and the constructor returns early.
				if (GetType () != typeof (CardStackOption)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the <init> method with signature ()V (no arguments, void
				// result) is looked up once and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference. This way Handle is set before the constructor body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the no-argument Java constructor on the object that
				// was allocated above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
