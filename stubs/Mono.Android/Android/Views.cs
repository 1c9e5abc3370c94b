// Stand-in for Mono.Android's Android.Views.View (with View.BaseSavedState), Android.Widget.ImageView
// and Android.Util.IAttributeSet: what the binding's ProgressWheel and the ImageLoader use.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
		public class BaseSavedState : Java.Lang.Object, IParcelable
		{
			protected BaseSavedState (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int DescribeContents ()
				=> (int) Jvm.Call (Jvm.ObjectOf (Handle), "describeContents", "()I");

			public void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
				=> Jvm.Call (Jvm.ObjectOf (Handle), "writeToParcel", "(Landroid/os/Parcel;I)V", dest, (int) flags);
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		public ImageView (Context context)
			: base (context)
		{
		}

		public void SetImageURI (Android.Net.Uri uri) => ShownImage = uri;

		/// <summary>Stand-in only: the image the view was given to show; null when it shows none.</summary>
		public Android.Net.Uri ShownImage { get; private set; }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject
	{
	}
}
