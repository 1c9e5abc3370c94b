// Stand-ins for the Java classes of the platform that the replacement library in Jar/ uses on the
// Java side (not the managed API of Mono.Android): java.lang.Object, java.util.ArrayList,
// android.os.Parcelable and android.graphics.Color.
using System;
using System.Collections.Generic;
using System.Globalization;
using Parcel = Android.OS.Parcel;

namespace java.lang
{
	/// <summary>The Java object of a managed class's own Java class (an implementor).</summary>
	internal class Object
	{
	}
}

namespace java.util
{
	internal interface List : System.Collections.IList
	{
	}

	internal class ArrayList : List<object>, List
	{
	}
}

namespace android.os
{
	internal interface Parcelable
	{
		int describeContents ();
		void writeToParcel (Parcel dest, int flags);

		internal interface Creator
		{
			object createFromParcel (Parcel source);
		}
	}

	/// <summary>A CREATOR that makes its object with the given reader.</summary>
	internal sealed class ParcelableCreator : Parcelable.Creator
	{
		readonly Func<Parcel, object> read;

		internal ParcelableCreator (Func<Parcel, object> read)
		{
			this.read = read;
		}

		public object createFromParcel (Parcel source) => read (source);
	}
}

namespace android.graphics
{
	internal static class Color
	{
		static readonly Dictionary<string, int> names = new Dictionary<string, int> {
			["black"] = unchecked ((int) 0xFF000000), ["darkgray"] = unchecked ((int) 0xFF444444),
			["gray"] = unchecked ((int) 0xFF888888), ["lightgray"] = unchecked ((int) 0xFFCCCCCC),
			["white"] = unchecked ((int) 0xFFFFFFFF), ["red"] = unchecked ((int) 0xFFFF0000),
			["green"] = unchecked ((int) 0xFF00FF00), ["blue"] = unchecked ((int) 0xFF0000FF),
			["yellow"] = unchecked ((int) 0xFFFFFF00), ["cyan"] = unchecked ((int) 0xFF00FFFF),
			["magenta"] = unchecked ((int) 0xFFFF00FF),
		};

		/// <summary>"#RRGGBB" (opaque), "#AARRGGBB", or a colour name; anything else is refused.</summary>
		internal static int parseColor (string colorString)
		{
			if (colorString != null && colorString.StartsWith ("#") && (colorString.Length == 7 || colorString.Length == 9)
					&& uint.TryParse (colorString.Substring (1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var argb))
				return unchecked ((int) (colorString.Length == 7 ? argb | 0xFF000000 : argb));
			if (colorString != null && names.TryGetValue (colorString.ToLowerInvariant (), out var named))
				return named;
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}
	}
}
