/*
 * Exposes the Java image-ready listener callback to managed code as a .NET event. The constructor
 * creates the Java peer and keeps the sender. Each onImageReady call is passed to Handler with
 * that sender and the image list wrapped in ImageReadyEventArgs.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Lanlaro.Imagepicker.Model;
using Java.Interop;

namespace Com.Lanlaro.Imagepicker.UI.Camera {
	
	[global::Android.Runtime.RegisterAttribute ("mono/com/lanlaro/imagepicker/ui/camera/OnImageReadyListenerImplementor")]
	internal sealed class IOnImageReadyListenerImplementor : global::Java.Lang.Object, global::Com.Lanlaro.Imagepicker.UI.Camera.IOnImageReadyListener {
		object sender;

		public IOnImageReadyListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanlaro/imagepicker/ui/camera/OnImageReadyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Creation happens in two steps: StartCreateInstance supplies the handle the base
			// takes, and the Java constructor runs here once Handle is set.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		
		public EventHandler<ImageReadyEventArgs> Handler;
		public void OnImageReady (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0)
		{
			// Reading Handler into a local first guards against it becoming null between the check
			// and the call; with no handler, the callback is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ImageReadyEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnImageReadyListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	public class ImageReadyEventArgs : EventArgs {
		
		public ImageReadyEventArgs (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0)
		{
			this.p0 = p0;
		}
		
		global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0;
		public global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> P0 {
			get { return p0; }
		}
	}
}
