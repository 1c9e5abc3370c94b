// Replacement of the bound Java library's ProgressWheel (com.lanlaro.imagepicker.widget), written from
// the binding's calls: the wheel's settings, spinning and progress (kept within 0..1, each change
// reported to the callback), and its saved state. There is no screen to draw on here.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Parcelable = android.os.Parcelable;

namespace com.lanlaro.imagepicker.widget
{
	internal class ProgressWheel
	{
		internal interface ProgressCallback
		{
			void onProgressUpdate (float progress);
		}

		int barColor, barWidth, circleRadius, rimColor, rimWidth;
		float spinSpeed, progress;
		bool spinning, linearProgress;
		object callback;

		public ProgressWheel (Context context)
		{
		}

		public ProgressWheel (Context context, object attrs)
		{
		}

		public int getBarColor () => barColor;
		public void setBarColor (int barColor) => this.barColor = barColor;
		public int getBarWidth () => barWidth;
		public void setBarWidth (int barWidth) => this.barWidth = barWidth;
		public int getCircleRadius () => circleRadius;
		public void setCircleRadius (int circleRadius) => this.circleRadius = circleRadius;
		public int getRimColor () => rimColor;
		public void setRimColor (int rimColor) => this.rimColor = rimColor;
		public int getRimWidth () => rimWidth;
		public void setRimWidth (int rimWidth) => this.rimWidth = rimWidth;
		public float getSpinSpeed () => spinSpeed;
		public void setSpinSpeed (float spinSpeed) => this.spinSpeed = spinSpeed;

		public bool isSpinning () => spinning;
		public void spin () => spinning = true;
		public void stopSpinning () => spinning = false;

		public float getProgress () => progress;
		/// <summary>On screen the wheel animates towards the progress; here it is set at once.</summary>
		public void setProgress (float progress) => update (progress);
		public void setInstantProgress (float progress) => update (progress);
		public void setLinearProgress (bool isLinear) => linearProgress = isLinear;
		public void resetCount () => update (0f);

		public void setCallback (object progressCallback) => callback = progressCallback;

		void update (float value)
		{
			value = Math.Clamp (value, 0f, 1f);
			if (value == progress)
				return;
			progress = value;
			if (callback != null)
				Jvm.Call (callback, "onProgressUpdate", "(F)V", value);
		}

		public Parcelable onSaveInstanceState ()
		{
			return new WheelSavedState {
				progress = progress, spinning = spinning, linearProgress = linearProgress, spinSpeed = spinSpeed,
				barColor = barColor, barWidth = barWidth, circleRadius = circleRadius, rimColor = rimColor, rimWidth = rimWidth,
			};
		}

		public void onRestoreInstanceState (Parcelable state)
		{
			if (!(state is WheelSavedState saved))
				return;
			progress = saved.progress;
			spinning = saved.spinning;
			linearProgress = saved.linearProgress;
			spinSpeed = saved.spinSpeed;
			barColor = saved.barColor;
			barWidth = saved.barWidth;
			circleRadius = saved.circleRadius;
			rimColor = saved.rimColor;
			rimWidth = saved.rimWidth;
		}

		internal class WheelSavedState : Parcelable
		{
			public static readonly Parcelable.Creator CREATOR = new android.os.ParcelableCreator (source => new WheelSavedState {
				progress = source.readFloat (), spinning = source.readByte () != 0, linearProgress = source.readByte () != 0,
				spinSpeed = source.readFloat (), barColor = source.readInt (), barWidth = source.readInt (),
				circleRadius = source.readInt (), rimColor = source.readInt (), rimWidth = source.readInt (),
			});

			internal float progress, spinSpeed;
			internal bool spinning, linearProgress;
			internal int barColor, barWidth, circleRadius, rimColor, rimWidth;

			public int describeContents () => 0;

			public void writeToParcel (Parcel dest, int flags)
			{
				dest.writeFloat (progress);
				dest.writeByte ((byte) (spinning ? 1 : 0));
				dest.writeByte ((byte) (linearProgress ? 1 : 0));
				dest.writeFloat (spinSpeed);
				dest.writeInt (barColor);
				dest.writeInt (barWidth);
				dest.writeInt (circleRadius);
				dest.writeInt (rimColor);
				dest.writeInt (rimWidth);
			}
		}
	}
}
