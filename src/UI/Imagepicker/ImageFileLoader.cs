/*
 * Wraps a Java image file loader so managed code can build it from an Android Context, ask it to
 * load device images (with a folder-mode flag) reporting to a listener, and abort loading. Each
 * method looks up its JNI method ID once and caches it in a static field. It then calls the Java
 * method virtually when the object is exactly this type, or non-virtually on this class's Java
 * code when it is a managed subclass. Cached static callback delegates, registered by name, route
 * Java calls on a subclass back to the managed overrides through the n_ methods.
 */
namespace Com.Lanlaro.Imagepicker.UI.Imagepicker
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageFileLoader']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader", DoNotGenerateAcw=true)]
	public class ImageFileLoader : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference; FindClass fills it on the first read of class_ref and
		/// reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/imagepicker/ImageFileLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses. The methods below compare GetType() against ThresholdType to choose virtual
		/// or non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFileLoader); }
		}

		/// <summary>
		/// Wraps an existing Java object, as GetObject does in the n_ callbacks, without creating a
		/// new Java instance.
		/// </summary>
		protected ImageFileLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageFileLoader']/constructor[@name='ImageFileLoader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ImageFileLoader (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass needs a Java instance of its own registered type, so construction
			// goes through GetType() rather than the cached constructor ID of this class.
			if (GetType () != typeof (ImageFileLoader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and then reused by every later construction of
			// this exact type.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps the context wrapper reachable until the Java constructor has returned, so its
			// handle stays valid during the call.
			global::System.GC.KeepAlive (context);
		}

		static Delegate cb_abortLoadImages;
		/// <summary>
		/// Creates the delegate lazily and caches it. The Register attribute on AbortLoadImages
		/// names this method, so Java calls on subclass instances can reach n_AbortLoadImages.
		/// </summary>
		static Delegate GetAbortLoadImagesHandler ()
		{
			if (cb_abortLoadImages == null)
				cb_abortLoadImages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AbortLoadImages);
			return cb_abortLoadImages;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java object and calls the virtual method, so a
		/// managed override runs.
		/// </summary>
		static void n_AbortLoadImages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageFileLoader __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageFileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AbortLoadImages ();
		}

		static IntPtr id_abortLoadImages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageFileLoader']/method[@name='abortLoadImages' and count(parameter)=0]"
		[Register ("abortLoadImages", "()V", "GetAbortLoadImagesHandler")]
		public virtual void AbortLoadImages ()
		{
			if (id_abortLoadImages == IntPtr.Zero)
				id_abortLoadImages = JNIEnv.GetMethodID (class_ref, "abortLoadImages", "()V");

			// The virtual call lets Java dispatch to the most derived implementation. For a
			// subclass, the non-virtual call runs this class's Java code, so a managed override
			// calling base does not loop back into itself. That branch looks up its method ID on
			// every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_abortLoadImages);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abortLoadImages", "()V"));
		}

		static Delegate cb_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_;
		static Delegate GetLoadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_Handler ()
		{
			if (cb_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_ == null)
				cb_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_LoadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_);
			return cb_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_;
		}

		/// <summary>
		/// Converts both Java references to managed wrappers without taking ownership, then
		/// forwards the folder-mode flag unchanged.
		/// </summary>
		static void n_LoadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_ (IntPtr jnienv, IntPtr native__this, bool isFolderMode, IntPtr native_listener)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageFileLoader __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageFileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListener listener = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.LoadDeviceImages (isFolderMode, listener);
		}

		static IntPtr id_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageFileLoader']/method[@name='loadDeviceImages' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.lanlaro.imagepicker.listener.OnImageLoaderListener']]"
		[Register ("loadDeviceImages", "(ZLcom/lanlaro/imagepicker/listener/OnImageLoaderListener;)V", "GetLoadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_Handler")]
		public virtual unsafe void LoadDeviceImages (bool isFolderMode, global::Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListener listener)
		{
			// The ID is cached after the first lookup. Later calls skip the JNI lookup.
			if (id_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_ == IntPtr.Zero)
				id_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_ = JNIEnv.GetMethodID (class_ref, "loadDeviceImages", "(ZLcom/lanlaro/imagepicker/listener/OnImageLoaderListener;)V");
			// The arguments sit on the stack in Java parameter order: the boolean flag first, then
			// the listener's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (isFolderMode);
			__args [1] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadDeviceImages_ZLcom_lanlaro_imagepicker_listener_OnImageLoaderListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadDeviceImages", "(ZLcom/lanlaro/imagepicker/listener/OnImageLoaderListener;)V"), __args);
			// Keeps the listener alive until after the call so its handle stays valid on either
			// path.
			global::System.GC.KeepAlive (listener);
		}
	}
}
