// Uses both libraries as an app does: the card-stack geometry of a drag from (x1, y1) to (x2, y2), the
// swipe directions of a preset's number, the build info and the default options; then a Java
// pull-to-refresh handler, reached as PtrDefaultHandler, refreshing a frame.
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Runtime;
using Calrofen.UltraPullToRefresh;
using Com.Pridalin.Android.CardStackView;
using Com.Pridalin.Android.CardStackView.Internal;

if (args.Length != 5) {
	Console.Error.WriteLine ("usage: Example x1 y1 x2 y2 preset");
	return 2;
}
float [] p = args.Take (4).Select (a => float.Parse (a, CultureInfo.InvariantCulture)).ToArray ();
float x1 = p [0], y1 = p [1], x2 = p [2], y2 = p [3];
var target = Util.GetTargetPoint (x1, x2, y1, y2);
Console.WriteLine ($"quadrant: {Util.GetQuadrant (x1, x2, y1, y2)}");
Console.WriteLine ($"radian: {Util.GetRadian (x1, x2, y1, y2):F4}");
Console.WriteLine ($"target point: ({target.X}, {target.Y})");
Console.WriteLine ($"preset {args [4]}: {string.Join (", ", SwipeDirection.From (int.Parse (args [4])))}");
Console.WriteLine ($"BuildConfig.VersionName: {BuildConfig.VersionName}");

var option = new CardStackOption ();
Console.WriteLine ($"new CardStackOption: VisibleCount {option.VisibleCount}, SwipeThreshold {option.SwipeThreshold}, " +
		$"TranslationDiff {option.TranslationDiff}, ScaleDiff {option.ScaleDiff}, StackFrom {option.StackFrom}, " +
		$"SwipeDirection [{string.Join (", ", option.SwipeDirection.Cast<SwipeDirection> ())}], " +
		$"IsElevationEnabled {option.IsElevationEnabled}, IsSwipeEnabled {option.IsSwipeEnabled}, " +
		$"overlays (left, right, bottom, top) ({option.LeftOverlay}, {option.RightOverlay}, {option.BottomOverlay}, {option.TopOverlay})");

IntPtr handler_class = IntPtr.Zero;
IntPtr klass = JNIEnv.FindClass ("PrintingRefreshHandler", ref handler_class);
IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "()V");
IntPtr instance = JNIEnv.StartCreateInstance (klass, ctor);
JNIEnv.FinishCreateInstance (instance, klass, ctor);
var handler = Java.Lang.Object.GetObject<PtrDefaultHandler> (instance, JniHandleOwnership.TransferLocalRef);
var frame = new PtrFrameLayout (Application.Context);
Console.WriteLine ($"{handler.GetType ().Name}.OnRefreshBegin ({frame}):");
handler.OnRefreshBegin (frame);
return 0;
