/*
 * Exposes an existing Java activity class to managed code and lets Java call back into managed
 * overrides. Each public method caches a JNI method ID on first use, turns its arguments into JNI
 * values and calls the Java method on the wrapped handle. Calls from Java arrive through the
 * static n_ methods, reached via the delegates that the Get...Handler methods named in each
 * Register attribute return. Those methods rebuild managed wrappers from raw handles and call the
 * virtual managed method, so a subclass override runs. Method IDs and delegates sit in static
 * fields shared by all instances and are filled lazily.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Imagepicker {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the Java class named here instead of producing a
	/// new Java wrapper class for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerActivity", DoNotGenerateAcw=true)]
	public class ImagePickerActivity : global::Android.Support.V7.App.AppCompatActivity, global::Com.Lanlaro.Imagepicker.UI.Imagepicker.IImagePickerView {
		/// <summary>
		/// Cached class reference, zero until class_ref first resolves it; every method ID lookup
		/// in this type depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle on the first call and
				// return the stored one on later calls.
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each method compares against GetType() to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePickerActivity); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected ImagePickerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ImagePickerActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second Java
			// object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own registered
			// Java type, so Java-side virtual calls reach the subclass overrides.
			if (GetType () != typeof (ImagePickerActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact type reaches here; its no-argument constructor ID is looked up once
			// and reused by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_finishPickImages_Ljava_util_List_;
		static IntPtr id_finishPickImages_Ljava_util_List_;
		[Register ("finishPickImages", "(Ljava/util/List;)V", "GetFinishPickImages_Ljava_util_List_Handler")]
		public virtual unsafe void FinishPickImages (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> images)
		{
			if (id_finishPickImages_Ljava_util_List_ == IntPtr.Zero)
				id_finishPickImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishPickImages", "(Ljava/util/List;)V");
			// Copies the managed list into a new Java list and returns a local reference, which
			// must be released after the call.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_images);
				// An exact-type instance makes a normal virtual call. A subclass makes a
				// non-virtual call to this Java class's implementation, because a virtual call
				// would dispatch back into the managed override, and an override calling base
				// would then recurse without end. The non-virtual method ID is looked up on every
				// call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finishPickImages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishPickImages", "(Ljava/util/List;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the local reference cannot leak.
				JNIEnv.DeleteLocalRef (native_images);
				// Keeps images reachable until the Java call has returned, so the list is not
				// collected while native code may still be reading it.
				GC.KeepAlive (images);
			}
		}

		/// <summary>
		/// The delegate is built once and cached, which also keeps it from being collected while
		/// native code holds a pointer to it.
		/// </summary>
		private static Delegate GetFinishPickImages_Ljava_util_List_Handler ()
		{
			if (cb_finishPickImages_Ljava_util_List_ == null)
				cb_finishPickImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishPickImages_Ljava_util_List_);
			return cb_finishPickImages_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls: jnienv and native__this come from the JNI call, and
		/// native_images is the Java list argument.
		/// </summary>
		static void n_FinishPickImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			// DoNotTransfer because the references belong to the Java caller; this method must not
			// delete them.
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as a managed IList without copying ownership of the reference.
			global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here is what lets a managed subclass override handle the Java call.
			__this.FinishPickImages (images);
		}

		static Delegate cb_showCapturedImage;
		static IntPtr id_showCapturedImage;
		[Register ("showCapturedImage", "()V", "GetShowCapturedImageHandler")]
		public virtual void ShowCapturedImage ()
		{
			// No arguments, so the call needs neither a JValue array nor any local references to
			// free.
			if (id_showCapturedImage == IntPtr.Zero)
				id_showCapturedImage = JNIEnv.GetMethodID (class_ref, "showCapturedImage", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showCapturedImage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCapturedImage", "()V"));
		}

		private static Delegate GetShowCapturedImageHandler ()
		{
			if (cb_showCapturedImage == null)
				cb_showCapturedImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowCapturedImage);
			return cb_showCapturedImage;
		}

		static void n_ShowCapturedImage (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object so the call reaches the right
			// instance.
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCapturedImage ();
		}

		static Delegate cb_showEmpty;
		static IntPtr id_showEmpty;
		[Register ("showEmpty", "()V", "GetShowEmptyHandler")]
		public virtual void ShowEmpty ()
		{
			// Same lazy lookup pattern as the other methods; the ID stays valid for the lifetime
			// of the loaded class.
			if (id_showEmpty == IntPtr.Zero)
				id_showEmpty = JNIEnv.GetMethodID (class_ref, "showEmpty", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showEmpty);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showEmpty", "()V"));
		}

		private static Delegate GetShowEmptyHandler ()
		{
			if (cb_showEmpty == null)
				cb_showEmpty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowEmpty);
			return cb_showEmpty;
		}

		static void n_ShowEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed instance from the Java handle without taking ownership of the
			// reference.
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowEmpty ();
		}

		static Delegate cb_showError_Ljava_lang_Throwable_;
		static IntPtr id_showError_Ljava_lang_Throwable_;
		[Register ("showError", "(Ljava/lang/Throwable;)V", "GetShowError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void ShowError (global::Java.Lang.Throwable throwable)
		{
			if (id_showError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_showError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "showError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the throwable's existing handle, so no local reference is created
			// and none needs deleting.
			__args [0] = new JValue (throwable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showError_Ljava_lang_Throwable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showError", "(Ljava/lang/Throwable;)V"), __args);
			// Keeps throwable reachable until the call returns, so its handle stays valid while
			// Java uses it.
			GC.KeepAlive (throwable);
		}

		private static Delegate GetShowError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_showError_Ljava_lang_Throwable_ == null)
				cb_showError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowError_Ljava_lang_Throwable_);
			return cb_showError_Ljava_lang_Throwable_;
		}

		static void n_ShowError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java throwable as a managed Throwable without taking ownership of
			// the reference.
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (throwable);
		}

		static Delegate cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		static IntPtr id_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		[Register ("showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V", "GetShowFetchCompleted_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void ShowFetchCompleted (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> images, global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders)
		{
			if (id_showFetchCompleted_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_showFetchCompleted_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V");
			// Both lists become new local references, and both are released in the finally block.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
			IntPtr native_folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.ToLocalJniHandle (folders);
			try {
				// Argument order must match the signature: images first, then folders.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_images);
				__args [1] = new JValue (native_folders);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showFetchCompleted_Ljava_util_List_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V"), __args);
			} finally {
				// Each reference is deleted independently so neither leaks, even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_images);
				JNIEnv.DeleteLocalRef (native_folders);
				// Both managed lists stay reachable until the Java call has finished.
				GC.KeepAlive (images);
				GC.KeepAlive (folders);
			}
		}

		private static Delegate GetShowFetchCompleted_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_ == null)
				cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowFetchCompleted_Ljava_util_List_Ljava_util_List_);
			return cb_showFetchCompleted_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Takes two raw list references, one per Java parameter, in signature order.
		/// </summary>
		static void n_ShowFetchCompleted_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images, IntPtr native_folders)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each list is wrapped separately; neither reference is owned or freed here.
			global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Folder> folders = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Folder>.FromJniHandle (native_folders, JniHandleOwnership.DoNotTransfer);
			__this.ShowFetchCompleted (images, folders);
		}

		static Delegate cb_showLoading_Z;
		static IntPtr id_showLoading_Z;
		[Register ("showLoading", "(Z)V", "GetShowLoading_ZHandler")]
		public virtual unsafe void ShowLoading (bool isLoading)
		{
			if (id_showLoading_Z == IntPtr.Zero)
				id_showLoading_Z = JNIEnv.GetMethodID (class_ref, "showLoading", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool becomes a Java boolean, matching the Z in the signature, so no handle or
			// cleanup is involved.
			__args [0] = new JValue (isLoading);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showLoading_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLoading", "(Z)V"), __args);
		}

		private static Delegate GetShowLoading_ZHandler ()
		{
			if (cb_showLoading_Z == null)
				cb_showLoading_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowLoading_Z);
			return cb_showLoading_Z;
		}

		/// <summary>
		/// isLoading arrives already marshaled as a bool, so unlike the list callbacks no handle
		/// conversion is needed.
		/// </summary>
		static void n_ShowLoading_Z (IntPtr jnienv, IntPtr native__this, bool isLoading)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoading (isLoading);
		}

	}
}
