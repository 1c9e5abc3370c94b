// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Throwable: the managed peers of Java
// objects. An object made in C# (an app's listener, an Intent, ...) is its own Java-side object;
// a binding wrapper is handed the handle of a Java-side object through SetHandle.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		public Object ()
		{
			Handle = Jvm.HandleOf (this);
			if (!Jvm.IsJavaSide (GetType ()))
				Jvm.SetPeer (Handle, this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			Jvm.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Jvm.Wrap (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Jvm.Wrap (handle, typeof (T));

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	/// <summary>A Java exception; Java-side exceptions reach managed callers as this type.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (string message)
			: base (message)
		{
			Handle = Jvm.HandleOf (this);
			Jvm.SetPeer (Handle, this);
		}

		public IntPtr Handle { get; }
	}

	/// <summary>(Mono.Android derives it through RuntimeException and Exception.)</summary>
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : Throwable
	{
		public IllegalArgumentException (string message)
			: base (message)
		{
		}
	}
}
