/*
 * Declares the Java listener that receives either a loaded list of images and folders or a
 * failure, and bridges it across JNI in both directions. When a Java object implements the
 * listener, the invoker wraps its handle, checks its class, and forwards OnImageLoaded and
 * OnFailed as Java calls, turning managed lists into Java lists for the call. When a managed
 * object implements it, Java reaches the static n_ methods through the handler getters named in
 * the Register attributes. These methods find the managed object for the handle and call its
 * method. The invoker holds one global class reference and releases it on dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.listener']/interface[@name='OnImageLoaderListener']"
	[Register ("com/lanlaro/imagepicker/listener/OnImageLoaderListener", "", "Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListenerInvoker")]
	public interface IOnImageLoaderListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.listener']/interface[@name='OnImageLoaderListener']/method[@name='onFailed' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFailed", "(Ljava/lang/Throwable;)V", "GetOnFailed_Ljava_lang_Throwable_Handler:Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListenerInvoker, Naxam.ImagePicker.Droid")]
		void OnFailed (global::Java.Lang.Throwable throwable);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.listener']/interface[@name='OnImageLoaderListener']/method[@name='onImageLoaded' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.lanlaro.imagepicker.model.Image&gt;'] and parameter[2][@type='java.util.List&lt;com.lanlaro.imagepicker.model.Folder&gt;']]"
		[Register ("onImageLoaded", "(Ljava/util/List;Ljava/util/List;)V", "GetOnImageLoaded_Ljava_util_List_Ljava_util_List_Handler:Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListenerInvoker, Naxam.ImagePicker.Droid")]
		void OnImageLoaded (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images, IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders);
	}

	/// <summary>
	/// Used only to wrap Java objects that implement the listener; DoNotGenerateAcw means no Java
	/// peer class is made for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/listener/OnImageLoaderListener", DoNotGenerateAcw=true)]
	internal class IOnImageLoaderListenerInvoker : global::Java.Lang.Object, IOnImageLoaderListener {

		/// <summary>
		/// Handle to the interface's Java class, used only by Validate to test incoming handles; it
		/// is looked up once, when the type is first used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/listener/OnImageLoaderListener");

		/// <summary>
		/// Holds the class of the wrapped object itself rather than the interface, so method IDs
		/// resolve against the implementing class; set in the constructor, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnImageLoaderListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object already registered for the handle, or a new wrapper; the
		/// transfer value says whether that wrapper takes over the caller's reference.
		/// </summary>
		public static IOnImageLoaderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnImageLoaderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object that does not implement
		/// the Java interface fails here with an InvalidCastException naming its runtime class,
		/// instead of yielding a wrapper whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.listener.OnImageLoaderListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it, so a second Dispose skips the delete, then
		/// lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnImageLoaderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that only lives for the current native
			// frame, so it is promoted to a global one for the wrapper's lifetime and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and reused afterwards; Java calls through it when onFailed is
		/// invoked on a managed implementation.
		/// </summary>
		static Delegate cb_onFailed_Ljava_lang_Throwable_;
		static Delegate GetOnFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailed_Ljava_lang_Throwable_ == null)
				cb_onFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailed_Ljava_lang_Throwable_);
			return cb_onFailed_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point from Java: neither handle belongs to this code, so both are wrapped with
		/// DoNotTransfer before the managed implementation is called.
		/// </summary>
		static void n_OnFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			IOnImageLoaderListener __this = global::Java.Lang.Object.GetObject<IOnImageLoaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.OnFailed (throwable);
		}

		/// <summary>
		/// An instance field, unlike the static IDs in the model classes, because class_ref can
		/// differ from one wrapped object to the next; it is looked up on the first call.
		/// </summary>
		IntPtr id_onFailed_Ljava_lang_Throwable_;
		public unsafe void OnFailed (global::Java.Lang.Throwable throwable)
		{
			if (id_onFailed_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailed_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailed", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (throwable);
			JNIEnv.CallVoidMethod (Handle, id_onFailed_Ljava_lang_Throwable_, __args);
		}

		static Delegate cb_onImageLoaded_Ljava_util_List_Ljava_util_List_;
		static Delegate GetOnImageLoaded_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_onImageLoaded_Ljava_util_List_Ljava_util_List_ == null)
				cb_onImageLoaded_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnImageLoaded_Ljava_util_List_Ljava_util_List_);
			return cb_onImageLoaded_Ljava_util_List_Ljava_util_List_;
		}

		static void n_OnImageLoaded_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images, IntPtr native_folders)
		{
			IOnImageLoaderListener __this = global::Java.Lang.Object.GetObject<IOnImageLoaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java lists are wrapped as managed lists without taking over their references,
			// which stay with the Java caller.
			var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			var folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.FromJniHandle (native_folders, JniHandleOwnership.DoNotTransfer);
			__this.OnImageLoaded (images, folders);
		}

		IntPtr id_onImageLoaded_Ljava_util_List_Ljava_util_List_;
		public unsafe void OnImageLoaded (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images, IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders)
		{
			if (id_onImageLoaded_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_onImageLoaded_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onImageLoaded", "(Ljava/util/List;Ljava/util/List;)V");
			// Each managed list becomes a local Java list reference for the call, and both are
			// deleted afterwards so that repeated calls do not fill the local reference table.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			IntPtr native_folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.ToLocalJniHandle (folders);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_images);
			__args [1] = new JValue (native_folders);
			JNIEnv.CallVoidMethod (Handle, id_onImageLoaded_Ljava_util_List_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_images);
			JNIEnv.DeleteLocalRef (native_folders);
		}
	}
}
