/*
 * Wraps a Java image loader that displays the image at a string path in an ImageView. It follows
 * the same pattern as ImageFileLoader: a cached class reference and method ID, and virtual or
 * non-virtual dispatch chosen by comparing GetType() with ImageLoader. A cached callback delegate
 * lets Java calls reach managed overrides.
 */
namespace Com.Lanlaro.Imagepicker.UI.Imagepicker
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageLoader']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/imagepicker/ImageLoader", DoNotGenerateAcw=true)]
	public class ImageLoader : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/imagepicker/ImageLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageLoader); }
		}

		/// <summary>
		/// Used when wrapping an already existing Java object, such as in the n_ callback, rather
		/// than creating one.
		/// </summary>
		protected ImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageLoader']/constructor[@name='ImageLoader' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ImageLoader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Managed subclasses are constructed through their own registered Java type, with an
			// empty argument array for the no-argument constructor.
			if (GetType () != typeof (ImageLoader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static Delegate cb_loadImage_Ljava_lang_String_Landroid_widget_ImageView_;
		/// <summary>
		/// Lazily creates and caches the delegate that the Register attribute on LoadImage points
		/// to by name.
		/// </summary>
		static Delegate GetLoadImage_Ljava_lang_String_Landroid_widget_ImageView_Handler ()
		{
			if (cb_loadImage_Ljava_lang_String_Landroid_widget_ImageView_ == null)
				cb_loadImage_Ljava_lang_String_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadImage_Ljava_lang_String_Landroid_widget_ImageView_);
			return cb_loadImage_Ljava_lang_String_Landroid_widget_ImageView_;
		}

		static void n_LoadImage_Ljava_lang_String_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_imageView)
		{
			global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Imagepicker.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing the caller's
			// reference.
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView imageView = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_imageView, JniHandleOwnership.DoNotTransfer);
			__this.LoadImage (path, imageView);
		}

		static IntPtr id_loadImage_Ljava_lang_String_Landroid_widget_ImageView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.imagepicker']/class[@name='ImageLoader']/method[@name='loadImage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.widget.ImageView']]"
		[Register ("loadImage", "(Ljava/lang/String;Landroid/widget/ImageView;)V", "GetLoadImage_Ljava_lang_String_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void LoadImage (string path, global::Android.Widget.ImageView imageView)
		{
			if (id_loadImage_Ljava_lang_String_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_loadImage_Ljava_lang_String_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "loadImage", "(Ljava/lang/String;Landroid/widget/ImageView;)V");
			// Creates a new local Java string reference, which this method owns and must free.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (imageView);
				// For a managed subclass, the non-virtual call runs this class's Java code, so an
				// override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadImage_Ljava_lang_String_Landroid_widget_ImageView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadImage", "(Ljava/lang/String;Landroid/widget/ImageView;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// freed. The ImageView wrapper stays reachable until after the call.
				JNIEnv.DeleteLocalRef (native_path);
				global::System.GC.KeepAlive (imageView);
			}
		}
	}
}
