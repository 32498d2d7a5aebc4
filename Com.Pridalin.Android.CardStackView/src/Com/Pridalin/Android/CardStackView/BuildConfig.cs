/*
 * Exposes the Java library's build settings (application id, build type, debug flag, flavor,
 * version code and name) to C# as compile-time constants, and binds the Java class so a managed
 * object can be tied to a Java instance. The Java class handle is looked up on first use through
 * JNIEnv.FindClass and cached in a static field. ThresholdClass and ThresholdType hand that handle
 * and the managed type to the Java.Lang.Object base. The public constructor creates a new Java
 * instance through JNI, while the internal constructor wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Pridalin.Android.CardStackView {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/pridalin/android/cardstackview/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const  string ApplicationId = "com.pridalin.android.cardstackview";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const  string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const  bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const  string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const  int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const  string VersionName = "1.0.0";
		/// <summary>
		/// Cached JNI class reference; it stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The handle field is passed by ref, so the first call stores the found class and
				// later calls reuse it.
				return JNIEnv.FindClass ("com/pridalin/android/cardstackview/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Method id of the Java no-argument constructor; it is looked up once and then reused by
		/// every construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridalin.android.cardstackview']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object already has a handle, so no second Java instance is
			// created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass type and the
				// "()V" signature, so the cached BuildConfig constructor id is not used for it.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the local reference from StartCreateInstance to this
				// object, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation by running the constructor id on the newly set handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
