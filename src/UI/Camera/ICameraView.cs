/*
 * Lets .NET call a Java camera view interface, and lets Java call a .NET implementation of it.
 * ICameraView declares the single FinishPickImages callback. ICameraViewInvoker wraps a checked
 * Java reference, keeps a global reference to its runtime class, and forwards calls through JNI.
 * Calls from Java arrive at the static n_ method, which finds the managed object and wraps the
 * Java list before invoking it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Camera {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/interface[@name='CameraView']"
	[Register ("com/lanlaro/imagepicker/ui/camera/CameraView", "", "Com.Lanlaro.Imagepicker.UI.Camera.ICameraViewInvoker")]
	public interface ICameraView : global::Com.Lanlaro.Imagepicker.UI.Common.IMvpView {

		/// <summary>
		/// The third string is the connector, naming the handler getter and the type that holds it.
		/// The runtime uses it when Java calls finishPickImages on a .NET implementation.
		/// </summary>
		[Register ("finishPickImages", "(Ljava/util/List;)V", "GetFinishPickImages_Ljava_util_List_Handler:Com.Lanlaro.Imagepicker.UI.Camera.ICameraViewInvoker, Naxam.ImagePicker.Droid")]
		void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images);
	}

	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/camera/CameraView", DoNotGenerateAcw=true)]
	internal class ICameraViewInvoker : global::Java.Lang.Object, ICameraView {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/camera/CameraView");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraViewInvoker); }
		}

		public static ICameraView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICameraView> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor call. A handle whose object does not implement
		/// the interface therefore fails with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.ui.camera.CameraView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the object's concrete runtime class as a local reference.
			// Promoting it to a global one keeps it valid after this JNI frame, and the local copy
			// is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishPickImages_Ljava_util_List_;
		static Delegate GetFinishPickImages_Ljava_util_List_Handler ()
		{
			if (cb_finishPickImages_Ljava_util_List_ == null)
				cb_finishPickImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishPickImages_Ljava_util_List_);
			return cb_finishPickImages_Ljava_util_List_;
		}

		static void n_FinishPickImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			ICameraView __this = global::Java.Lang.Object.GetObject<ICameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the list reference with the Java caller, so the
			// wrapper made here does not delete it.
			var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			__this.FinishPickImages (images);
		}

		IntPtr id_finishPickImages_Ljava_util_List_;
		public unsafe void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images)
		{
			if (id_finishPickImages_Ljava_util_List_ == IntPtr.Zero)
				id_finishPickImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishPickImages", "(Ljava/util/List;)V");
			// The managed list is converted to a Java list held as a local reference. That
			// reference is the sole argument and is deleted once the call returns.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_images);
			JNIEnv.CallVoidMethod (Handle, id_finishPickImages_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_images);
		}
	}
}
