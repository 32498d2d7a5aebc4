// Stand-in for the Android host's Android.Runtime.JavaList: a live IList over a java.util.List,
// whose reads and writes go to the Java list.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	public unsafe class JavaList : Java.Lang.Object, IList {

		static IntPtr java_class_handle, array_list_class;

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		// A JavaList hands on its own Java list; any other list is copied into a new java.util.ArrayList.
		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList list)
				return JNIEnv.NewLocalRef (list.Handle);
			IntPtr klass = JNIEnv.FindClass ("java/util/ArrayList", ref array_list_class);
			IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "()V");
			var copy = new JavaList (JNIEnv.StartCreateInstance (klass, ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (copy.Handle, klass, ctor);
			foreach (object item in items)
				copy.Add (item);
			return JNIEnv.NewLocalRef (copy.Handle);
		}

		static IntPtr Method (string name, string sig) => JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/List", ref java_class_handle), name, sig);

		internal Java.Lang.Object Get (int index, Type type)
		{
			JValue* __args = stackalloc JValue [] { new JValue (index) };
			return GetObject (JNIEnv.CallObjectMethod (Handle, Method ("get", "(I)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef, type);
		}

		public object this [int index] {
			get => Get (index, typeof (Java.Lang.Object));
			set {
				// The value must be a Java.Lang.Object or null: a string or boxed number throws
				// InvalidCastException here, whereas Mono.Android's JavaList converts such values
				// to Java objects; Add and Insert cast the same way.
				JValue* __args = stackalloc JValue [] { new JValue (index), new JValue ((Java.Lang.Object) value) };
				JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (Handle, Method ("set", "(ILjava/lang/Object;)Ljava/lang/Object;"), __args));
			}
		}

		public int Count => JNIEnv.CallIntMethod (Handle, Method ("size", "()I"));

		public bool IsFixedSize => false;

		public bool IsReadOnly => false;

		public bool IsSynchronized => false;

		public object SyncRoot => this;

		public int Add (object value)
		{
			JValue* __args = stackalloc JValue [] { new JValue ((Java.Lang.Object) value) };
			JNIEnv.CallBooleanMethod (Handle, Method ("add", "(Ljava/lang/Object;)Z"), __args);
			return Count - 1;
		}

		public void Clear () => JNIEnv.CallVoidMethod (Handle, Method ("clear", "()V"));

		public bool Contains (object value)
		{
			// A value that is not a Java.Lang.Object is passed as null, so Contains, IndexOf and
			// RemoveItem look for a null entry; Mono.Android's JavaList converts such a value
			// first.
			JValue* __args = stackalloc JValue [] { new JValue (value as Java.Lang.Object) };
			return JNIEnv.CallBooleanMethod (Handle, Method ("contains", "(Ljava/lang/Object;)Z"), __args);
		}

		public int IndexOf (object value)
		{
			JValue* __args = stackalloc JValue [] { new JValue (value as Java.Lang.Object) };
			return JNIEnv.CallIntMethod (Handle, Method ("indexOf", "(Ljava/lang/Object;)I"), __args);
		}

		public void Insert (int index, object value)
		{
			JValue* __args = stackalloc JValue [] { new JValue (index), new JValue ((Java.Lang.Object) value) };
			JNIEnv.CallVoidMethod (Handle, Method ("add", "(ILjava/lang/Object;)V"), __args);
		}

		internal bool RemoveItem (object value)
		{
			JValue* __args = stackalloc JValue [] { new JValue (value as Java.Lang.Object) };
			return JNIEnv.CallBooleanMethod (Handle, Method ("remove", "(Ljava/lang/Object;)Z"), __args);
		}

		public void Remove (object value) => RemoveItem (value);

		public void RemoveAt (int index)
		{
			JValue* __args = stackalloc JValue [] { new JValue (index) };
			JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (Handle, Method ("remove", "(I)Ljava/lang/Object;"), __args));
		}

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	// The typed JavaList: its items come back as T.
	public class JavaList<T> : JavaList, IList<T> {

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public new T this [int index] {
			get => (T) (object) Get (index, typeof (T));
			set => base [index] = value;
		}

		public void Add (T item) => base.Add (item);

		public bool Contains (T item) => base.Contains (item);

		public int IndexOf (T item) => base.IndexOf (item);

		public void Insert (int index, T item) => base.Insert (index, item);

		public bool Remove (T item) => RemoveItem (item);

		public void CopyTo (T[] array, int arrayIndex) => base.CopyTo (array, arrayIndex);

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
