// Stand-in for the Android host's Java.Interop types that the bindings use.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	// The Java class that a managed peer type binds, and the calls made on its instances.
	public class JniPeerMembers {

		IntPtr java_class_handle;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public string JniPeerTypeName { get; }

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		internal IntPtr JniPeerClass => JNIEnv.FindClass (JniPeerTypeName, ref java_class_handle);
	}

	public sealed class JniInstanceMethods {

		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// encodedMember is "name.signature". The call is virtual, so the Java object's own method runs.
		public unsafe void InvokeAbstractVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			IntPtr method = JNIEnv.GetMethodID (members.JniPeerClass, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
			JNIEnv.CallVoidMethod (self.Handle, method, (JValue*) parameters);
		}
	}

	// A JNI jvalue holding a reference.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (IntPtr value) { l = value; }
	}
}
