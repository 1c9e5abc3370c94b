/*
 * Maps a Java image picker view interface onto .NET in both directions. IImagePickerView lists six
 * callbacks a view receives: finishing the pick, showing a captured image, an empty state, an
 * error, fetched images with their folders, and a loading flag. IImagePickerViewInvoker wraps a
 * Java object that implements the interface. It verifies the type on construction, holds a global
 * reference to the object's runtime class for method lookups, and forwards each .NET call through
 * JNI. The static n_ methods handle the other direction, turning raw handles from Java into the
 * managed view and its arguments before calling the matching interface method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Imagepicker {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/interface[@name='ImagePickerView']"
	[Register ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerView", "", "Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker")]
	public interface IImagePickerView : global::Com.Lanlaro.Imagepicker.UI.Common.IMvpView {

		/// <summary>
		/// Each Register attribute pairs the Java method name and JNI signature with a connector
		/// naming the handler getter on the invoker type. The runtime calls that getter to obtain
		/// the delegate it binds when a .NET class implements this view.
		/// </summary>
		[Register ("finishPickImages", "(Ljava/util/List;)V", "GetFinishPickImages_Ljava_util_List_Handler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images);

		[Register ("showCapturedImage", "()V", "GetShowCapturedImageHandler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void ShowCapturedImage ();

		[Register ("showEmpty", "()V", "GetShowEmptyHandler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void ShowEmpty ();

		/// <summary>
		/// The parameter is a Java Throwable, not a .NET exception, so it crosses JNI as a plain
		/// object reference.
		/// </summary>
		[Register ("showError", "(Ljava/lang/Throwable;)V", "GetShowError_Ljava_lang_Throwable_Handler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void ShowError (global::Java.Lang.Throwable throwable);

		/// <summary>
		/// The signature order is the images list, then the folders list, and the invoker and
		/// handler both keep that order.
		/// </summary>
		[Register ("showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V", "GetShowFetchCompleted_Ljava_util_List_Ljava_util_List_Handler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void ShowFetchCompleted (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images, IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders);

		/// <summary>
		/// Z is the JNI type code for boolean.
		/// </summary>
		[Register ("showLoading", "(Z)V", "GetShowLoading_ZHandler:Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerViewInvoker, Naxam.ImagePicker.Droid")]
		void ShowLoading (bool isLoading);
	}

	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerView", DoNotGenerateAcw=true)]
	internal class IImagePickerViewInvoker : global::Java.Lang.Object, IImagePickerView {

		/// <summary>
		/// The interface class is resolved once when the type is initialised. All invokers share it
		/// for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerView");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImagePickerViewInvoker); }
		}

		public static IImagePickerView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImagePickerView> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the view interface is rejected here with
			// InvalidCastException, before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.ui.imagepicker.ImagePickerView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releasing and zeroing class_ref before the base Dispose keeps a second Dispose from
			// deleting the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImagePickerViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref is the object's own runtime class rather than the interface, so method IDs
			// are looked up on the implementing class. The local reference is promoted to global
			// so it outlives this JNI frame, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishPickImages_Ljava_util_List_;
		static Delegate GetFinishPickImages_Ljava_util_List_Handler ()
		{
			// Each handler getter builds its delegate on the first request and keeps it in a
			// static field, so one delegate per method serves every registration.
			if (cb_finishPickImages_Ljava_util_List_ == null)
				cb_finishPickImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishPickImages_Ljava_util_List_);
			return cb_finishPickImages_Ljava_util_List_;
		}

		static void n_FinishPickImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles arrive with DoNotTransfer, so the Java caller keeps owning them and the
			// wrappers made here do not delete them.
			var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			__this.FinishPickImages (images);
		}

		IntPtr id_finishPickImages_Ljava_util_List_;
		public unsafe void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images)
		{
			// Method IDs are instance fields because they are resolved against this instance's
			// class_ref. Each is fetched on the first call and reused afterwards.
			if (id_finishPickImages_Ljava_util_List_ == IntPtr.Zero)
				id_finishPickImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishPickImages", "(Ljava/util/List;)V");
			// The managed list is converted to a Java list held as a local reference. It is
			// deleted after the call so repeated calls do not pile up local references in the JNI
			// frame.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_images);
			JNIEnv.CallVoidMethod (Handle, id_finishPickImages_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_images);
		}

		static Delegate cb_showCapturedImage;
		static Delegate GetShowCapturedImageHandler ()
		{
			if (cb_showCapturedImage == null)
				cb_showCapturedImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCapturedImage);
			return cb_showCapturedImage;
		}

		static void n_ShowCapturedImage (IntPtr jnienv, IntPtr native__this)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCapturedImage ();
		}

		IntPtr id_showCapturedImage;
		public void ShowCapturedImage ()
		{
			if (id_showCapturedImage == IntPtr.Zero)
				id_showCapturedImage = JNIEnv.GetMethodID (class_ref, "showCapturedImage", "()V");
			// With no arguments, the overload without a JValue array is used.
			JNIEnv.CallVoidMethod (Handle, id_showCapturedImage);
		}

		static Delegate cb_showEmpty;
		static Delegate GetShowEmptyHandler ()
		{
			if (cb_showEmpty == null)
				cb_showEmpty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowEmpty);
			return cb_showEmpty;
		}

		static void n_ShowEmpty (IntPtr jnienv, IntPtr native__this)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowEmpty ();
		}

		IntPtr id_showEmpty;
		public void ShowEmpty ()
		{
			if (id_showEmpty == IntPtr.Zero)
				id_showEmpty = JNIEnv.GetMethodID (class_ref, "showEmpty", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showEmpty);
		}

		static Delegate cb_showError_Ljava_lang_Throwable_;
		static Delegate GetShowError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_showError_Ljava_lang_Throwable_ == null)
				cb_showError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowError_Ljava_lang_Throwable_);
			return cb_showError_Ljava_lang_Throwable_;
		}

		static void n_ShowError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The throwable is resolved to its managed wrapper without taking ownership of the
			// reference.
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (throwable);
		}

		IntPtr id_showError_Ljava_lang_Throwable_;
		public unsafe void ShowError (global::Java.Lang.Throwable throwable)
		{
			if (id_showError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_showError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "showError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue wraps the Throwable's own handle, so no local reference is created here
			// and none needs deleting.
			__args [0] = new JValue (throwable);
			JNIEnv.CallVoidMethod (Handle, id_showError_Ljava_lang_Throwable_, __args);
		}

		static Delegate cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		static Delegate GetShowFetchCompleted_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_ == null)
				cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowFetchCompleted_Ljava_util_List_Ljava_util_List_);
			return cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		}

		static void n_ShowFetchCompleted_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images, IntPtr native_folders)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			// Images and folders are wrapped separately, each as a list of its own element type.
			var folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.FromJniHandle (native_folders, JniHandleOwnership.DoNotTransfer);
			__this.ShowFetchCompleted (images, folders);
		}

		IntPtr id_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		public unsafe void ShowFetchCompleted (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images, IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders)
		{
			if (id_showFetchCompleted_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_showFetchCompleted_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V");
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			IntPtr native_folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.ToLocalJniHandle (folders);
			// Two slots are filled in the JNI signature's order: images at index 0, folders at
			// index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_images);
			__args [1] = new JValue (native_folders);
			JNIEnv.CallVoidMethod (Handle, id_showFetchCompleted_Ljava_util_List_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_images);
			JNIEnv.DeleteLocalRef (native_folders);
		}

		static Delegate cb_showLoading_Z;
		static Delegate GetShowLoading_ZHandler ()
		{
			if (cb_showLoading_Z == null)
				cb_showLoading_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowLoading_Z);
			return cb_showLoading_Z;
		}

		/// <summary>
		/// The boolean arrives from JNI as a plain value, so unlike the list and object handlers
		/// there is nothing to convert before the call.
		/// </summary>
		static void n_ShowLoading_Z (IntPtr jnienv, IntPtr native__this, bool isLoading)
		{
			IImagePickerView __this = global::Java.Lang.Object.GetObject<IImagePickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoading (isLoading);
		}

		IntPtr id_showLoading_Z;
		public unsafe void ShowLoading (bool isLoading)
		{
			if (id_showLoading_Z == IntPtr.Zero)
				id_showLoading_Z = JNIEnv.GetMethodID (class_ref, "showLoading", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored as a JNI boolean in the single argument slot, matching the (Z)V
			// signature.
			__args [0] = new JValue (isLoading);
			JNIEnv.CallVoidMethod (Handle, id_showLoading_Z, __args);
		}
	}
}
