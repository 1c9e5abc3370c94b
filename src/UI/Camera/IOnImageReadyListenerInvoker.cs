/*
 * Wraps a Java object that implements OnImageReadyListener so managed code can call it, and passes
 * calls made from Java to managed implementations. The handle is type-checked before the base
 * constructor takes it, and the instance holds a global reference to the object's class until
 * Dispose releases it. Outgoing calls look up the method ID once per instance, marshal the list to
 * a local JNI reference, and delete that reference after the call. Incoming calls go through a
 * cached delegate to n_OnImageReady_Ljava_util_List_.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

using Com.Lanlaro.Imagepicker.Model;
using Java.Interop;

using Object = Java.Lang.Object;
using Type = System.Type;

namespace Com.Lanlaro.Imagepicker.UI.Camera {
	[Register ("com/lanlaro/imagepicker/ui/camera/OnImageReadyListener", DoNotGenerateAcw=true)]
	internal class IOnImageReadyListenerInvoker : Java.Lang.Object, IOnImageReadyListener {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/camera/OnImageReadyListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnImageReadyListenerInvoker); }
		}

		public new static IOnImageReadyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Object.GetObject<IOnImageReadyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws an InvalidCastException naming the object's actual Java class when it does
			// not implement the listener interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.ui.camera.OnImageReadyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnImageReadyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref        = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onImageReady_Ljava_util_List_;
		static Delegate GetOnImageReady_Ljava_util_List_Handler ()
		{
			if (cb_onImageReady_Ljava_util_List_ == null)
				cb_onImageReady_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImageReady_Ljava_util_List_);
			return cb_onImageReady_Ljava_util_List_;
		}

		static void n_OnImageReady_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are read with DoNotTransfer, so the Java caller keeps ownership of its
			// references.
			IOnImageReadyListener __this = global::Java.Lang.Object.GetObject<IOnImageReadyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0 = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnImageReady (p0);
		}

		IntPtr id_onImageReady_Ljava_util_List_;
		public unsafe void OnImageReady (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0)
		{
			if (id_onImageReady_Ljava_util_List_ == IntPtr.Zero)
				id_onImageReady_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onImageReady", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onImageReady_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
