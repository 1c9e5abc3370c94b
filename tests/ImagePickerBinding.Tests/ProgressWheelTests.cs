/*
 * Checks the ProgressWheel widget: spinning on and off, progress clamped to the range 0 to 1 with
 * each change sent to a callback, and saved state restoring a second wheel both directly and after
 * a Parcel round trip.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Util;
using Com.Lanlaro.Imagepicker.Widget;
using Xunit;

namespace ImagePickerBinding.Tests
{
	public class ProgressWheelTests
	{
		sealed class Callback : Java.Lang.Object, ProgressWheel.IProgressCallback
		{
			public readonly List<float> Updates = new List<float> ();
			public void OnProgressUpdate (float p0) => Updates.Add (p0);
		}

		/// <summary>
		/// An empty attribute set, used only to reach the constructor that takes one.
		/// </summary>
		sealed class Attributes : Java.Lang.Object, IAttributeSet
		{
		}

		[Fact]
		public void SpinsAndStops ()
		{
			var wheel = new ProgressWheel (new Activity ());
			Assert.False (wheel.IsSpinning);
			wheel.Spin ();
			Assert.True (wheel.IsSpinning);
			wheel.StopSpinning ();
			Assert.False (wheel.IsSpinning);
		}

		[Fact]
		public void ProgressIsKeptWithinRangeAndEachChangeIsReported ()
		{
			var wheel = new ProgressWheel (new Activity (), new Attributes ());
			var callback = new Callback ();
			wheel.SetCallback (callback);

			wheel.SetInstantProgress (0.25f);
			wheel.Progress = 2f;
			// A value above 1 is clamped to 1, and the callback hears 1.
			Assert.Equal (1f, wheel.Progress);
			wheel.Progress = 1f;
			wheel.SetLinearProgress (true);
			// Setting 1 again and switching linear progress add no updates, so only changes are
			// reported. ResetCount sets progress to 0 and reports it.
			wheel.ResetCount ();

			Assert.Equal (0f, wheel.Progress);
			Assert.Equal (new [] { 0.25f, 1f, 0f }, callback.Updates);
		}

		[Fact]
		public void SavedStateRestoresAnotherWheel ()
		{
			var context = new Activity ();
			var wheel = new ProgressWheel (context) { BarColor = -16776961, BarWidth = 4, CircleRadius = 40, RimColor = 0x22000000, RimWidth = 2, SpinSpeed = 0.5f };
			wheel.SetInstantProgress (0.75f);
			wheel.Spin ();

			var state = wheel.OnSaveInstanceState ();
			Assert.IsType<ProgressWheel.WheelSavedState> (state);
			var parcel = Parcel.Obtain ();
			state.WriteToParcel (parcel, ParcelableWriteFlags.None);
			parcel.SetDataPosition (0);
			var restoredFromParcel = (ProgressWheel.WheelSavedState) ProgressWheel.WheelSavedState.Creator.CreateFromParcel (parcel);

			// Both the saved state itself and the copy read back from the parcel must restore
			// every setting, the progress and the spinning flag on a new wheel.
			foreach (var saved in new [] { state, restoredFromParcel }) {
				var other = new ProgressWheel (context);
				other.OnRestoreInstanceState (saved);
				Assert.Equal ((-16776961, 4, 40, 0x22000000, 2, 0.5f), (other.BarColor, other.BarWidth, other.CircleRadius, other.RimColor, other.RimWidth, other.SpinSpeed));
				Assert.Equal (0.75f, other.Progress);
				Assert.True (other.IsSpinning);
			}
		}
	}
}
