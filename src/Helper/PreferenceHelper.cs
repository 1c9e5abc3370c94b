/*
 * Exposes a Java preference helper class to C# through JNI, with two static methods that pass a
 * Context and a permission name to Java, one also passing a boolean and one returning a boolean.
 * Each method caches its static method ID on first use, wraps the permission as a Java string
 * local reference, calls Java, then deletes that reference and keeps the context wrapper alive
 * until the call is done.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PreferenceHelper']"
	[global::Android.Runtime.Register("com/lanlaro/imagepicker/helper/PreferenceHelper", DoNotGenerateAcw=true)]
	public class PreferenceHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle, filled in by the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass records the handle in java_class_handle, so the class is resolved once and
		/// shared by every method ID lookup below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/helper/PreferenceHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreferenceHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given JNI reference.
		/// </summary>
		protected PreferenceHelper(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PreferenceHelper']/constructor[@name='PreferenceHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreferenceHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated as its own registered Java type instead of
				// the base class, bypassing the cached constructor ID.
				if (GetType () != typeof (PreferenceHelper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for firstTimeAskingPermission; zero until the first call.
		/// </summary>
		static IntPtr id_firstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PreferenceHelper']/method[@name='firstTimeAskingPermission' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("firstTimeAskingPermission", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public unsafe static void FirstTimeAskingPermission (global::Android.Content.Context context, string permission, bool isFirstTime)
		{
			if (id_firstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_firstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "firstTimeAskingPermission", "(Landroid/content/Context;Ljava/lang/String;Z)V");
			// Java string local reference for the permission, deleted in the finally block even if
			// the call throws.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_permission);
				// The C# bool is passed as a Java boolean.
				__args [2] = new JValue (isFirstTime);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_firstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
				// Keeps the context wrapper reachable until Java has finished using its handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached static method ID for isFirstTimeAskingPermission.
		/// </summary>
		static IntPtr id_isFirstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PreferenceHelper']/method[@name='isFirstTimeAskingPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isFirstTimeAskingPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe static bool IsFirstTimeAskingPermission (global::Android.Content.Context context, string permission)
		{
			if (id_isFirstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isFirstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isFirstTimeAskingPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_permission = JNIEnv.NewString (permission);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_permission);
			// The string reference is released only after this call returns, since Java reads it
			// during the call.
			bool __result = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFirstTimeAskingPermission_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_permission);
			GC.KeepAlive (context);
			return __result;
		}

	}
}
