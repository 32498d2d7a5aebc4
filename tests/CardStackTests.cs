/*
 * Exercises the managed bindings of a card stack library with xUnit: the Java enum constants and
 * their Values and ValueOf lookups, the preset lists of swipe directions, the geometry helpers in
 * Util, and the settable CardStackOption and CardStackState objects. Each test builds its objects
 * fresh, sets properties and reads them back, so it checks that a value set through the binding is
 * what the next read returns. Java lists are compared after casting their elements through Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Pridalin.Android.CardStackView;
using Com.Pridalin.Android.CardStackView.Internal;
using Xunit;

public class CardStackTests
{
	/// <summary>
	/// Casts each element of a non-generic list, such as the Java lists the binding returns, to
	/// SwipeDirection, so xUnit can compare it element by element with an array or another list.
	/// </summary>
	static IEnumerable<SwipeDirection> Items (System.Collections.IList list) => list.Cast<SwipeDirection> ();

	[Fact]
	public void EnumConstantsAndLookups ()
	{
		Assert.Equal (new [] { StackFrom.Top, StackFrom.Bottom }, StackFrom.Values ());
		Assert.Contains (StackFrom.Default, StackFrom.Values ());
		Assert.Equal (StackFrom.Bottom, StackFrom.ValueOf ("Bottom"));
		Assert.Equal (new [] { SwipeDirection.Left, SwipeDirection.Right, SwipeDirection.Top, SwipeDirection.Bottom }, SwipeDirection.Values ());
		Assert.Equal (SwipeDirection.Top, SwipeDirection.ValueOf ("Top"));
		Assert.Equal (new [] { Quadrant.TopLeft, Quadrant.TopRight, Quadrant.BottomLeft, Quadrant.BottomRight }, Quadrant.Values ());
		Assert.Equal (Quadrant.BottomRight, Quadrant.ValueOf ("BottomRight"));
		Assert.NotEqual (Quadrant.TopLeft, Quadrant.TopRight);
	}

	[Fact]
	public void ValueOfAnUnknownNameThrowsTheJavaException ()
	{
		// An unknown name is not turned into a managed exception here; the test expects a Java
		// throwable whose message names IllegalArgumentException.
		var e = Assert.Throws<Java.Lang.Throwable> (() => SwipeDirection.ValueOf ("Up"));
		Assert.Contains ("IllegalArgumentException", e.Message);
	}

	[Fact]
	public void SwipeDirectionPresets ()
	{
		Assert.Equal (SwipeDirection.Values (), Items (SwipeDirection.Freedom));
		Assert.Equal (new [] { SwipeDirection.Left, SwipeDirection.Right, SwipeDirection.Top }, Items (SwipeDirection.FreedomNoBottom));
		Assert.Equal (new [] { SwipeDirection.Left, SwipeDirection.Right }, Items (SwipeDirection.Horizontal));
		Assert.Equal (new [] { SwipeDirection.Top, SwipeDirection.Bottom }, Items (SwipeDirection.Vertical));
		// These pin down two integer codes: 3 must give the Top and Bottom pair, and 0 must give
		// all four directions.
		Assert.Equal (Items (SwipeDirection.Vertical), SwipeDirection.From (3));
		Assert.Equal (Items (SwipeDirection.Freedom), SwipeDirection.From (0));
	}

	[Fact]
	public void SwipeGeometry ()
	{
		// A drag from (100, 100) to (130, 60): 30 right and 40 up.
		Assert.Equal (Quadrant.TopRight, Util.GetQuadrant (100, 130, 100, 60));
		// A drag 30 left and 40 down lands in BottomLeft, so the quadrant follows the sign of each
		// delta, with y growing downward.
		Assert.Equal (Quadrant.BottomLeft, Util.GetQuadrant (100, 70, 100, 140));
		// The radian must match atan2 of the upward delta 40 over the rightward delta 30, to six
		// decimal places.
		Assert.Equal (Math.Atan2 (40, 30), Util.GetRadian (100, 130, 100, 60), 6);
		var target = Util.GetTargetPoint (100, 130, 100, 60);
		// The target must lie on the same ray as the drag, keeping the 3 to 4 ratio of its offsets
		// from (100, 100); the ratio is cross-multiplied so no division is needed.
		Assert.Equal ((target.X - 100) * 4, (100 - target.Y) * 3);
		Assert.True (target.X > 1000);
	}

	[Fact]
	public void ToPxScalesByTheDisplayDensity ()
	{
		// Tests.csproj gives the device a display density of 2.5.
		Assert.Equal (25f, Util.ToPx (Application.Context, 10));
	}

	[Fact]
	public void CardStackOptionFields ()
	{
		var option = new CardStackOption ();
		Assert.Equal (StackFrom.Default, option.StackFrom);
		Assert.Equal (Items (SwipeDirection.Freedom), Items (option.SwipeDirection));
		Assert.True (option.IsSwipeEnabled && option.IsElevationEnabled);

		option.VisibleCount = 5;
		option.SwipeThreshold = 0.5f;
		option.TranslationDiff = 8;
		option.ScaleDiff = 0.1f;
		option.StackFrom = StackFrom.Bottom;
		option.SwipeDirection = SwipeDirection.Horizontal;
		option.IsElevationEnabled = false;
		option.IsSwipeEnabled = false;
		option.LeftOverlay = 1;
		option.RightOverlay = 2;
		option.BottomOverlay = 3;
		option.TopOverlay = 4;
		// The tuple checks four properties in one assertion; TranslationDiff is set from the int 8
		// and read back as the float 8f.
		Assert.Equal ((5, 0.5f, 8f, 0.1f), (option.VisibleCount, option.SwipeThreshold, option.TranslationDiff, option.ScaleDiff));
		Assert.Equal (StackFrom.Bottom, option.StackFrom);
		Assert.Equal (Items (SwipeDirection.Horizontal), Items (option.SwipeDirection));
		Assert.False (option.IsSwipeEnabled || option.IsElevationEnabled);
		Assert.Equal ((1, 2, 3, 4), (option.LeftOverlay, option.RightOverlay, option.BottomOverlay, option.TopOverlay));
	}

	[Fact]
	public void ChangesThroughTheSwipeDirectionListReachTheOption ()
	{
		var option = new CardStackOption ();
		// The test expects this removal, made on the returned list, to show up on the option's
		// next read.
		option.SwipeDirection.Remove (SwipeDirection.Bottom);
		Assert.Equal (Items (SwipeDirection.FreedomNoBottom), Items (option.SwipeDirection));

		// A managed list is copied into a Java list, which then takes the changes.
		option.SwipeDirection = new List<SwipeDirection> { SwipeDirection.Top };
		option.SwipeDirection.Add (SwipeDirection.Bottom);
		Assert.Equal (Items (SwipeDirection.Vertical), Items (option.SwipeDirection));
	}

	[Fact]
	public void CardStackStateResetBringsTheDefaultsBack ()
	{
		var state = new CardStackState ();
		state.TopIndex = 4;
		state.LastCount = 10;
		state.IsInitialized = true;
		state.IsPaginationReserved = true;
		// The Point wraps the state's own, so this changes the state.
		state.LastPoint.X = 30;
		// Every field is set away from its default first, so the check after Reset shows each one
		// was actually cleared.
		Assert.Equal ((4, 10, true, true, 30), (state.TopIndex, state.LastCount, state.IsInitialized, state.IsPaginationReserved, state.LastPoint.X));

		state.Reset ();
		Assert.Equal ((0, 0, false, false, 0), (state.TopIndex, state.LastCount, state.IsInitialized, state.IsPaginationReserved, state.LastPoint.X));
	}

	/// <summary>
	/// A managed subclass with no members, used to check that the bound properties and Reset still
	/// work on a type derived in C#.
	/// </summary>
	class PagedState : CardStackState {
	}

	[Fact]
	public void ManagedSubclassOfCardStackState ()
	{
		var state = new PagedState ();
		state.TopIndex = 2;
		// Assigning a whole new Point, here the target for a drag 30 right and 40 down, replaces
		// the state's point; Reset must still bring it back to (0, 0).
		state.LastPoint = Util.GetTargetPoint (0, 30, 0, 40);
		Assert.Equal (2, state.TopIndex);

		state.Reset ();
		Assert.Equal ((0, 0, 0), (state.TopIndex, state.LastPoint.X, state.LastPoint.Y));
	}

	[Fact]
	public void UntypedJavaObjectsComeBackAsTheirManagedTypes ()
	{
		// Both indexing a Java list and wrapping a raw handle as a plain Java.Lang.Object must
		// give back the specific bound type, not a generic wrapper.
		Assert.IsType<SwipeDirection> (SwipeDirection.Vertical [0]);
		Assert.IsType<Quadrant> (Java.Lang.Object.GetObject<Java.Lang.Object> (Quadrant.TopLeft.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
