// Stand-in for the Android host's Android.Runtime.JNIEnv. Each member is a JNI call on the calling
// thread's env, on the machine's own JVM, which the first call starts. The numbers are the indexes
// of the functions in JNI's function table (struct JNINativeInterface_ in jni.h).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		struct JavaVMInitArgs {
			public int Version;
			public int OptionCount;
			public IntPtr Options;
			public byte IgnoreUnrecognized;
		}

		static readonly object start_lock = new object ();
		static IntPtr jvm;
		[ThreadStatic] static IntPtr env;
		static IntPtr class_class, id_getName;

		// The calling thread's env: the first call starts the JVM, and each new thread attaches.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					lock (start_lock) {
						if (jvm == IntPtr.Zero)
							Start ();
					}
					IntPtr e;
					if (env == IntPtr.Zero && ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) jvm) [7]) (jvm, &e, IntPtr.Zero) == 0)
						env = e;
				}
				return env;
			}
		}

		static IntPtr Fn (IntPtr e, int index) => (*(IntPtr**) e) [index];

		// Loads libjvm and creates the JVM with the Java stand-ins, and the folders that the setting
		// Android.ClassPath names, on its class path; then, as the Android host does at start, calls
		// each assembly's type registrations.
		static void Start ()
		{
			// Mono.Android runs inside the app's own VM and starts none; this stub needs a JDK:
			// JAVA_HOME, or else the first javac found on PATH, whose resolved path's grandparent
			// folder is taken as the home, e.g. /x/jdk/bin/javac gives /x/jdk; libjvm.so is then
			// loaded from lib/server under it.
			string javaHome = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (javaHome)) {
				string javac = Environment.GetEnvironmentVariable ("PATH").Split (':').Select (dir => Path.Combine (dir, "javac")).First (File.Exists);
				javaHome = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (javac, true)?.FullName ?? javac));
			}
			var classPath = typeof (JNIEnv).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ()
				.Where (a => a.Key == "JavaClassPath").Select (a => a.Value)
				.Append (AppContext.GetData ("Android.ClassPath") as string);
			IntPtr* option = stackalloc IntPtr [2];
			option [0] = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (':', classPath.Where (p => !string.IsNullOrEmpty (p))));
			option [1] = IntPtr.Zero;
			var args = new JavaVMInitArgs { Version = 0x00010008, OptionCount = 1, Options = (IntPtr) option };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (
					NativeLibrary.Load (Path.Combine (javaHome, "lib", "server", "libjvm.so")), "JNI_CreateJavaVM");
			IntPtr vm, e;
			int status = create (&vm, &e, &args);
			Marshal.FreeCoTaskMem (option [0]);
			if (status != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed ({status}) with JAVA_HOME {javaHome}");
			jvm = vm;
			env = e;
			AppDomain.CurrentDomain.AssemblyLoad += (sender, loaded) => RegisterPackages (loaded.LoadedAssembly);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterPackages (assembly);
		}

		static void RegisterPackages (Assembly assembly)
		{
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		// A pending Java exception is cleared and thrown as a .NET exception with its text.
		static T Check<T> (T result)
		{
			IntPtr e = Env;
			if (((delegate* unmanaged<IntPtr, byte>) Fn (e, 228)) (e) == 0)
				return result;
			IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e, 15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
			// Mono.Android raises a managed peer of the Java exception, of its mapped type; this
			// stub throws a plain Throwable holding only the exception's toString text, so
			// handlers for specific Java exception types never match.
			throw new Java.Lang.Throwable (new Java.Lang.Object (throwable, JniHandleOwnership.TransferLocalRef).ToString ());
		}

		static void Check () => Check (0);

		static IntPtr FindClass (string classname)
		{
			IntPtr e = Env;
			IntPtr name = Marshal.StringToCoTaskMemUTF8 (classname);
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 6)) (e, name));
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				IntPtr local = FindClass (classname);
				cachedJniClassHandle = NewGlobalRef (local);
				DeleteLocalRef (local);
			}
			return cachedJniClassHandle;
		}

		static IntPtr GetID (int index, IntPtr jclass, string name, string sig)
		{
			IntPtr e = Env;
			IntPtr n = Marshal.StringToCoTaskMemUTF8 (name), s = Marshal.StringToCoTaskMemUTF8 (sig);
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (e, index)) (e, jclass, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => GetID (33, jclass, name, sig);

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => GetID (94, jclass, name, sig);

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => GetID (113, jclass, name, sig);

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => GetID (144, jclass, name, sig);

		static IntPtr Ref (int index, IntPtr jobject)
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, index)) (e, jobject));
		}

		internal static IntPtr GetSuperclass (IntPtr jclass) => Ref (10, jclass);

		internal static IntPtr NewGlobalRef (IntPtr jobject) => Ref (21, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => Ref (23, jobject);

		internal static IntPtr NewLocalRef (IntPtr jobject) => Ref (25, jobject);

		internal static IntPtr GetObjectClass (IntPtr jobject) => Ref (31, jobject);

		internal static int GetArrayLength (IntPtr array)
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 171)) (e, array));
		}

		// The Get*Field and Set*Field functions: the instance or class, the field ID (and the value).
		static T GetField<T> (int index, IntPtr target, IntPtr jfieldID) where T : unmanaged
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, T>) Fn (e, index)) (e, target, jfieldID));
		}

		static void SetField<T> (int index, IntPtr jobject, IntPtr jfieldID, T value) where T : unmanaged
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, T, void>) Fn (e, index)) (e, jobject, jfieldID, value);
			Check ();
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => GetField<IntPtr> (95, jobject, jfieldID);

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => GetField<byte> (96, jobject, jfieldID) != 0;

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => GetField<int> (100, jobject, jfieldID);

		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => GetField<float> (102, jobject, jfieldID);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => GetField<IntPtr> (145, jclass, jfieldID);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value) => SetField (104, jobject, jfieldID, value);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool value) => SetField (105, jobject, jfieldID, value ? (byte) 1 : (byte) 0);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int value) => SetField (109, jobject, jfieldID, value);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, float value) => SetField (111, jobject, jfieldID, value);

		// The Call*MethodA functions: the instance or class, the method ID, the arguments.
		static T Call<T> (int index, IntPtr target, IntPtr jmethod, JValue* parms) where T : unmanaged
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, T>) Fn (e, index)) (e, target, jmethod, parms));
		}

		internal static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Call<IntPtr> (36, jobject, jmethod, parms);

		internal static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Call<byte> (39, jobject, jmethod, parms) != 0;

		internal static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Call<int> (51, jobject, jmethod, parms);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e, 63)) (e, jobject, jmethod, parms);
			Check ();
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e, 93)) (e, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<IntPtr> (116, jclass, jmethod, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, null);

		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<float> (137, jclass, jmethod, parms);

		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<double> (140, jclass, jmethod, parms);

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr e = Env;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (e, 163)) (e, chars, text.Length));
		}

		// Calls a method that returns a java.lang.String and gives it as a .NET string.
		internal static string CallString (IntPtr jobject, IntPtr jmethod)
		{
			IntPtr e = Env;
			IntPtr jstring = CallObjectMethod (jobject, jmethod);
			if (jstring == IntPtr.Zero)
				return null;
			var text = new char [Check (((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 164)) (e, jstring))];
			fixed (char* chars = text)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (e, 220)) (e, jstring, 0, text.Length, chars);
			DeleteLocalRef (jstring);
			return Check (new string (text));
		}

		// The JNI name (slashes for dots) of a class.
		internal static string GetClassName (IntPtr jclass)
		{
			if (id_getName == IntPtr.Zero)
				id_getName = GetMethodID (FindClass ("java/lang/Class", ref class_class), "getName", "()Ljava/lang/String;");
			return CallString (jclass, id_getName).Replace ('.', '/');
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.Object value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			var items = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			for (int i = 0; i < items.Length; i++) {
				IntPtr item = Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (e, 173)) (e, array_ptr, i));
				items.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return items;
		}

		// Allocates the Java object; FinishCreateInstance runs its constructor.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Ref (27, jclass);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);

		// A managed subclass makes an object of the nearest Java class registered in its hierarchy.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			// Mono.Android allocates the managed subclass's own generated Java class, through
			// which Java calls reach managed overrides; this stub walks BaseType up to the nearest
			// type carrying its own RegisterAttribute and allocates that Java class, e.g. a
			// subclass of PtrFrameLayout gets a plain in/srain/cube/views/ptr/PtrFrameLayout.
			RegisterAttribute register;
			while ((register = type.GetCustomAttribute<RegisterAttribute> (false)) == null)
				type = type.BaseType;
			IntPtr jclass = FindClass (register.Name);
			IntPtr instance = StartCreateInstance (jclass, IntPtr.Zero, constructorParameters);
			DeleteLocalRef (jclass);
			return instance;
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = GetObjectClass (instance);
			FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			DeleteLocalRef (jclass);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);
	}
}
