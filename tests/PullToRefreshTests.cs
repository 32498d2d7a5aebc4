/*
 * Checks that OnRefreshBegin on a bound PtrDefaultHandler reaches a Java subclass by creating that
 * subclass through JNI and reading back the fields it records.
 */
using System;
using Android.App;
using Android.Runtime;
using Calrofen.UltraPullToRefresh;
using Xunit;

public class PullToRefreshTests
{
	/// <summary>
	/// Class reference filled in by JNIEnv.FindClass and reused by Field for every field lookup.
	/// </summary>
	static IntPtr handler_class;

	static IntPtr Field (string name, string sig) => JNIEnv.GetFieldID (handler_class, name, sig);

	[Fact]
	public void OnRefreshBeginRunsTheJavaHandler ()
	{
		// A Java subclass of PtrDefaultHandler (java/RecordingRefreshHandler.java) reaching managed code.
		IntPtr klass = JNIEnv.FindClass ("RecordingRefreshHandler", ref handler_class);
		IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "()V");
		IntPtr instance = JNIEnv.StartCreateInstance (klass, ctor);
		JNIEnv.FinishCreateInstance (instance, klass, ctor);
		// TransferLocalRef hands the local reference from instance creation over to the wrapper.
		var handler = Java.Lang.Object.GetObject<PtrDefaultHandler> (instance, JniHandleOwnership.TransferLocalRef);
		var frame = new PtrFrameLayout (Application.Context);
		// Each call reads the frame the Java handler recorded last.
		Func<PtrFrameLayout> received = () => Java.Lang.Object.GetObject<PtrFrameLayout> (
				JNIEnv.GetObjectField (handler.Handle, Field ("received", "Lin/srain/cube/views/ptr/PtrFrameLayout;")), JniHandleOwnership.TransferLocalRef);

		handler.OnRefreshBegin (frame);
		Assert.Equal (frame, received ());
		handler.OnRefreshBegin (null);
		Assert.Null (received ());
		// The count must be two, so the call with null was also recorded.
		Assert.Equal (2, JNIEnv.GetIntField (handler.Handle, Field ("calls", "I")));
	}
}
