/*
 * Wraps a Java image picker presenter class so .NET can construct it, call its four operations,
 * and subclass it. Each public method looks up its Java method ID once, packs its arguments into a
 * stack array of JValues and calls into Java. It chooses virtual or non-virtual dispatch depending
 * on whether the object is a managed subclass. The static n_ methods, handed to JNI by the handler
 * getters named in each Register attribute, route calls from Java back to the virtual .NET
 * methods, so a subclass override is reached.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Imagepicker {
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerPresenter", DoNotGenerateAcw=true)]
	public class ImagePickerPresenter : global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and stores it in java_class_handle through the
		/// ref parameter, so later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/imagepicker/ImagePickerPresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class of this exact type and ThresholdType is this .NET type.
		/// Each method compares ThresholdType with GetType(): equal means a plain instance,
		/// different means a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePickerPresenter); }
		}

		/// <summary>
		/// Wraps an existing Java object, where transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected ImagePickerPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_lanlaro_imagepicker_ui_imagepicker_ImageFileLoader_;
		/// <summary>
		/// This is the Java constructor taking an ImageFileLoader. The base call starts the wrapper
		/// with no handle so the body below can create the Java object.
		/// </summary>
		[Register (".ctor", "(Lcom/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader;)V", "")]
		public unsafe ImagePickerPresenter (global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageFileLoader imageLoader)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means this wrapper is bound to an existing Java
			// object, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageLoader);
			// A managed subclass needs an instance of its own Java class. That class is found from
			// GetType() and the constructor signature instead of the cached ID on the base class.
			if (GetType () != typeof (ImagePickerPresenter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader;)V", __args);
				return;
			}

			if (id_ctor_Lcom_lanlaro_imagepicker_ui_imagepicker_ImageFileLoader_ == IntPtr.Zero)
				id_ctor_Lcom_lanlaro_imagepicker_ui_imagepicker_ImageFileLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader;)V");
			// StartCreateInstance allocates the object and TransferLocalRef hands the new local
			// reference to SetHandle. FinishCreateInstance then runs the constructor with the same
			// arguments, so the wrapper is bound before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanlaro_imagepicker_ui_imagepicker_ImageFileLoader_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanlaro_imagepicker_ui_imagepicker_ImageFileLoader_, __args);
			// Only the loader's handle went into the JValue, so this keeps the managed loader from
			// being collected before the constructor call has finished.
			GC.KeepAlive (imageLoader);
		}

		static Delegate cb_abortLoading;
		static IntPtr id_abortLoading;
		[Register ("abortLoading", "()V", "GetAbortLoadingHandler")]
		public virtual void AbortLoading ()
		{
			if (id_abortLoading == IntPtr.Zero)
				id_abortLoading = JNIEnv.GetMethodID (class_ref, "abortLoading", "()V");
			// A plain instance is called virtually. For a managed subclass the Java method is
			// called non-virtually on ThresholdClass, so the Java base implementation runs instead
			// of dispatching back to the managed override, as base.AbortLoading() in an override
			// needs. The method ID for that branch is looked up on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_abortLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abortLoading", "()V"));
		}

		/// <summary>
		/// Returns the cached delegate for n_AbortLoading, creating it on the first request.
		/// </summary>
		private static Delegate GetAbortLoadingHandler ()
		{
			if (cb_abortLoading == null)
				cb_abortLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AbortLoading);
			return cb_abortLoading;
		}

		/// <summary>
		/// This is the entry point for Java calling abortLoading. It finds the managed instance for
		/// the handle and calls the virtual method, reaching any override.
		/// </summary>
		static void n_AbortLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AbortLoading ();
		}

		static Delegate cb_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_;
		static IntPtr id_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_;
		[Register ("finishCaptureImage", "(Landroid/content/Context;Landroid/content/Intent;Lcom/lanlaro/imagepicker/model/Config;)V", "GetFinishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_Handler")]
		public virtual unsafe void FinishCaptureImage (global::Android.Content.Context context, global::Android.Content.Intent data, global::Com.Lanlaro.Imagepicker.Model.Config config)
		{
			if (id_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_ == IntPtr.Zero)
				id_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_ = JNIEnv.GetMethodID (class_ref, "finishCaptureImage", "(Landroid/content/Context;Landroid/content/Intent;Lcom/lanlaro/imagepicker/model/Config;)V");
			// Arguments go in the order of the JNI signature: context, intent, then config.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (data);
			__args [2] = new JValue (config);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishCaptureImage", "(Landroid/content/Context;Landroid/content/Intent;Lcom/lanlaro/imagepicker/model/Config;)V"), __args);
			// All three arguments crossed as bare handles, so each managed wrapper is kept alive
			// until the Java call has returned.
			GC.KeepAlive (context);
			GC.KeepAlive (data);
			GC.KeepAlive (config);
		}

		private static Delegate GetFinishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_Handler ()
		{
			if (cb_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_ == null)
				cb_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_);
			return cb_finishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_;
		}

		static void n_FinishCaptureImage_Landroid_content_Context_Landroid_content_Intent_Lcom_lanlaro_imagepicker_model_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_data, IntPtr native_config)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			// All four handles are resolved without taking ownership, so the Java caller still
			// owns them.
			global::Com.Lanlaro.Imagepicker.Model.Config config = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.FinishCaptureImage (context, data, config);
		}

		 static Delegate cb_loadImages_Z;
		static IntPtr id_loadImages_Z;
		[Register ("loadImages", "(Z)V", "GetLoadImages_ZHandler")]
		public virtual unsafe void LoadImages (bool isFolderMode)
		{
			if (id_loadImages_Z == IntPtr.Zero)
				id_loadImages_Z = JNIEnv.GetMethodID (class_ref, "loadImages", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isFolderMode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadImages_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadImages", "(Z)V"), __args);
		}

		private static Delegate GetLoadImages_ZHandler ()
		{
			if (cb_loadImages_Z == null)
				cb_loadImages_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadImages_Z);
			return cb_loadImages_Z;
		}

		static void n_LoadImages_Z (IntPtr jnienv, IntPtr native__this, bool isFolderMode)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadImages (isFolderMode);
		}

		static Delegate cb_onDoneSelectImages_Ljava_util_List_;
		static IntPtr id_onDoneSelectImages_Ljava_util_List_;
		[Register ("onDoneSelectImages", "(Ljava/util/List;)V", "GetOnDoneSelectImages_Ljava_util_List_Handler")]
		public virtual unsafe void OnDoneSelectImages (global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> selectedImages)
		{
			if (id_onDoneSelectImages_Ljava_util_List_ == IntPtr.Zero)
				id_onDoneSelectImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDoneSelectImages", "(Ljava/util/List;)V");
			// The selected images are converted to a Java list held as a local reference.
			IntPtr native_selectedImages = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (selectedImages);
			// The try/finally frees the local list reference and keeps the managed list alive
			// whether the Java call returns normally or throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_selectedImages);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDoneSelectImages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDoneSelectImages", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_selectedImages);
				GC.KeepAlive (selectedImages);
			}
		}

		private static Delegate GetOnDoneSelectImages_Ljava_util_List_Handler ()
		{
			if (cb_onDoneSelectImages_Ljava_util_List_ == null)
				cb_onDoneSelectImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoneSelectImages_Ljava_util_List_);
			return cb_onDoneSelectImages_Ljava_util_List_;
		}

		static void n_OnDoneSelectImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedImages)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImagePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped with DoNotTransfer so the Java caller keeps ownership, and
			// the override receives it as an IList of images.
			global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> selectedImages = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_selectedImages, JniHandleOwnership.DoNotTransfer);
			__this.OnDoneSelectImages (selectedImages);
		}

	}
}
