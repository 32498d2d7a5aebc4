// Stand-in for the Android host's Android.Runtime types that the bindings use beside JNIEnv.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	// The Java name (and for a member its JNI signature and connector) that a managed type or member binds.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; }

		public string Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	// What becomes of a JNI reference handed to a managed peer.
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	// A JNI jvalue: one argument of a Java call.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (int value) { i = value; }

		public JValue (float value) { f = value; }

		public JValue (IntPtr value) { l = value; }

		public JValue (Java.Lang.Object value) { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	// Maps JNI class names to managed types, by package, through each assembly's type registrations.
	public static class TypeManager {

		static readonly ConcurrentDictionary<string, Converter<string, Type>> packages = new ConcurrentDictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// Each mapping is "jni/Name:Managed.Name".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string entry = Array.Find (mappings, m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1);
		}

		internal static Type GetJavaToManagedType (string jniName)
		{
			int slash = jniName.LastIndexOf ('/');
			return slash > 0 && packages.TryGetValue (jniName.Substring (0, slash), out var lookup) ? lookup (jniName) : null;
		}
	}

	// No Java callable wrappers are generated here, so Java never calls a managed override: the
	// delegate is handed back as it is.
	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
