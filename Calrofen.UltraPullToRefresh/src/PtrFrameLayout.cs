/*
 * Binds the Java class in.srain.cube.views.ptr.PtrFrameLayout as a managed peer that either wraps
 * an existing Java object or creates a new one from an Android Context. The JNI class reference is
 * looked up once and cached as a global reference, which ThresholdClass hands to the runtime. The
 * Context constructor builds a managed subclass's object from its runtime type and constructor
 * signature. For this exact type it uses a constructor method ID that is looked up once and
 * cached.
 */
using System;
using Android.Runtime;

namespace Calrofen.UltraPullToRefresh
{

	// Metadata.xml XPath class reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrFrameLayout']"
	[global::Android.Runtime.RegisterAttribute ("in/srain/cube/views/ptr/PtrFrameLayout", DoNotGenerateAcw = true)]
	public class PtrFrameLayout : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/srain/cube/views/ptr/PtrFrameLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtrFrameLayout); }
		}

		protected PtrFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrFrameLayout']/constructor[@name='PtrFrameLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PtrFrameLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation runs only while no Java object is bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A subclass's object is made from its runtime type, and its constructor is found
				// by signature on the object's own class, not through this class's cached ID.
				if (GetType () != typeof (PtrFrameLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

	}
}
