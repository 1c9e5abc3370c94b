// Stand-in for Mono.Android's Android.OS: Parcel (values written and read back in order), the
// Parcelable interfaces and the invoker of a Java Parcelable.Creator.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public Java.Lang.Object CreateFromParcel (Parcel source)
		{
			var created = Jvm.Call (Jvm.ObjectOf (Handle), "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", source);
			return GetObject<Java.Lang.Object> (Jvm.HandleOf (created), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>Holds values in the order written; the data position counts values, not bytes.</summary>
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		readonly List<object> values = new List<object> ();
		int position;

		Parcel ()
		{
		}

		/// <summary>
		/// Each call gives a new empty parcel, while Android's Parcel.obtain hands out recycled
		/// parcels from a pool.
		/// </summary>
		public static Parcel Obtain () => new Parcel ();

		public int DataPosition () => position;

		public void SetDataPosition (int pos) => position = pos;

		void Write (object value)
		{
			if (position < values.Count)
				values [position] = value;
			else
				values.Add (value);
			position++;
		}

		T Read<T> ()
		{
			// Reading past the written values throws here, and reading a value written as another
			// type fails the cast. Android's Parcel instead gives zero or null past the end, and
			// reads raw bytes whatever was written there.
			if (position >= values.Count)
				throw new Java.Lang.Throwable ("android.os.BadParcelableException: read past the end of the parcel");
			return (T) values [position++];
		}

		// The Java side, for the replacement library.
		internal void writeInt (int value) => Write (value);
		internal int readInt () => Read<int> ();
		internal void writeLong (long value) => Write (value);
		internal long readLong () => Read<long> ();
		internal void writeFloat (float value) => Write (value);
		internal float readFloat () => Read<float> ();
		internal void writeByte (byte value) => Write (value);
		internal byte readByte () => Read<byte> ();
		internal void writeString (string value) => Write (value);
		internal string readString () => Read<string> ();

		internal void writeParcelable (android.os.Parcelable value, int flags)
		{
			writeString (value == null ? null : Jvm.JavaName (value.GetType ()));
			value?.writeToParcel (this, flags);
		}

		internal object readParcelable ()
		{
			var name = readString ();
			return name == null ? null : CreatorOf (Jvm.ClassFor (name)).createFromParcel (this);
		}

		internal void writeTypedList (IList list)
		{
			writeInt (list == null ? -1 : list.Count);
			foreach (android.os.Parcelable item in list ?? Array.Empty<object> ()) {
				writeInt (item == null ? 0 : 1);
				item?.writeToParcel (this, 0);
			}
		}

		internal java.util.ArrayList createTypedArrayList (android.os.Parcelable.Creator creator)
		{
			int count = readInt ();
			if (count < 0)
				return null;
			var list = new java.util.ArrayList ();
			for (int k = 0; k < count; k++)
				list.Add (readInt () == 0 ? null : creator.createFromParcel (this));
			return list;
		}

		static android.os.Parcelable.Creator CreatorOf (Type type)
			=> (android.os.Parcelable.Creator) type.GetField ("CREATOR").GetValue (null);
	}
}
