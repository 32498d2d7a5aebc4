// Stand-in for the Android host's Android.Graphics.Point, Android.Content.Context and
// Android.App.Application, over the Java stand-ins android.graphics.Point and android.content.Context.
using System;
using System.Globalization;
using Android.Content;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object {

		static IntPtr java_class_handle, x_jfieldId, y_jfieldId;

		static IntPtr class_ref => JNIEnv.FindClass ("android/graphics/Point", ref java_class_handle);

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr Field (ref IntPtr id, string name) => id != IntPtr.Zero ? id : (id = JNIEnv.GetFieldID (class_ref, name, "I"));

		public int X {
			get => JNIEnv.GetIntField (Handle, Field (ref x_jfieldId, "x"));
			set => JNIEnv.SetField (Handle, Field (ref x_jfieldId, "x"), value);
		}

		public int Y {
			get => JNIEnv.GetIntField (Handle, Field (ref y_jfieldId, "y"));
			set => JNIEnv.SetField (Handle, Field (ref y_jfieldId, "y"), value);
		}
	}
}

namespace Android.Content {

	/// <summary>
	/// Android's Context is abstract; this stub class is concrete and has only the handle
	/// constructor.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {

	public static class Application {

		static Context context;
		static IntPtr java_class_handle;

		// The stand-in device's Context. Its display density is the setting Android.DisplayDensity,
		// 1 (the baseline density) where unset.
		public static unsafe Context Context {
			// Android gives the running app's context; this stub creates one Java Context on first
			// read and reuses it.
			get {
				if (context != null)
					return context;
				float density = float.Parse (AppContext.GetData ("Android.DisplayDensity") as string ?? "1", CultureInfo.InvariantCulture);
				IntPtr klass = JNIEnv.FindClass ("android/content/Context", ref java_class_handle);
				IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "(F)V");
				JValue* __args = stackalloc JValue [] { new JValue (density) };
				IntPtr handle = JNIEnv.StartCreateInstance (klass, ctor, __args);
				JNIEnv.FinishCreateInstance (handle, klass, ctor, __args);
				return context = Java.Lang.Object.GetObject<Context> (handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
