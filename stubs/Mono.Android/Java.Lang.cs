// Stand-in for the Android host's Java.Lang.Object, Java.Lang.Enum and Java.Lang.Throwable.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	// The managed peer of a Java object: holds a global reference to it.
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object {

		static readonly JniPeerMembers _members = new JniPeerMembers ("java/lang/Object", typeof (Object));
		static IntPtr java_class_handle, id_equals, id_hashCode, id_toString;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => class_ref;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
			=> GetObject<T> (handle, transfer);

		// The peer is of the managed type that the object's Java class, or its nearest mapped
		// superclass, is registered as, where that fits type; else of type; for an abstract type, of
		// its Invoker.
		internal static Object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Type mapped = null;
			IntPtr klass = JNIEnv.GetObjectClass (handle);
			while (mapped == null && klass != IntPtr.Zero) {
				mapped = TypeManager.GetJavaToManagedType (JNIEnv.GetClassName (klass));
				IntPtr super = JNIEnv.GetSuperclass (klass);
				JNIEnv.DeleteLocalRef (klass);
				klass = super;
			}
			JNIEnv.DeleteLocalRef (klass);
			Type target = mapped != null && type.IsAssignableFrom (mapped) ? mapped : type;
			if (target.IsAbstract)
				target = target.Assembly.GetType (target.FullName + "Invoker", true);
			return (Object) Activator.CreateInstance (target, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public override unsafe bool Equals (object obj)
		{
			if (!(obj is Object other))
				return false;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (Handle, id_equals, __args);
		}

		public override unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.CallString (Handle, id_toString);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {

		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	// A Java exception, thrown in .NET with the Java exception's text.
	public class Throwable : Exception {

		public Throwable (string message) : base (message) {}
	}
}
