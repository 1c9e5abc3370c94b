/*
 * Exposes a Java permission helper class to C# by forwarding each static method over JNI. Each
 * call looks up its static method ID on the class from class_ref the first time and caches it. Any
 * string or array argument is turned into a JNI local reference, the Java method is invoked, and
 * managed wrappers are kept alive until the call returns. Array arguments are copied back from the
 * Java array afterwards, so the caller's array reflects any writes the Java side made. The nested
 * listener interface has two helpers: an invoker that calls a listener living in Java, and an
 * implementor whose Java callbacks raise C# EventHandler fields.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']"
	[global::Android.Runtime.Register("com/lanlaro/imagepicker/helper/PermissionHelper", DoNotGenerateAcw=true)]
	public class PermissionHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle, filled in by the first read of class_ref and zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class through FindClass, which stores the handle in java_class_handle
		/// so later reads reuse it; every static method ID below is looked up against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/helper/PermissionHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class that the Java.Lang.Object base associates with this wrapper,
		/// paired with the managed type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PermissionHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected PermissionHelper(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first construction of a
		/// plain PermissionHelper and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/constructor[@name='PermissionHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PermissionHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs the Java type registered for that subclass rather than
				// the base Java class, so creation goes by managed type and does not use the
				// cached base constructor ID.
				if (GetType () != typeof (PermissionHelper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the instance whose local reference
					// SetHandle has just taken over.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance yields a local reference, and TransferLocalRef hands
				// ownership of it to this wrapper, so it needs no separate delete here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for asArray; zero until the first call.
		/// </summary>
		static IntPtr id_asArray_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='asArray' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("asArray", "([Ljava/lang/String;)[Ljava/lang/String;", "")]
		public unsafe static string[] AsArray (params string[] permissions)
		{
			// Looked up on first use only; later calls reuse the ID.
			if (id_asArray_arrayLjava_lang_String_ == IntPtr.Zero)
				id_asArray_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "asArray", "([Ljava/lang/String;)[Ljava/lang/String;");
			// Copies the managed strings into a new Java String[] held as a local reference.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			string[] __result;
			try {
				// One JNI argument slot on the stack; stackalloc memory is released when the
				// method returns, so nothing needs disposing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_permissions);
				// The returned Java array is converted to a new managed string[]; TransferLocalRef
				// lets GetArray take over and release the returned local reference.
				__result = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_asArray_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Copies the Java array's contents back into permissions so the caller sees any
				// changes the Java method made, then frees the local array. This runs even if the
				// call throws and is skipped when permissions is null.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
			}

			// Keeps the managed array reachable until all JNI work on it above has finished.
			GC.KeepAlive (permissions);
			return __result;
		}

		/// <summary>
		/// Cached static method ID for checkPermission.
		/// </summary>
		static IntPtr id_checkPermission_Landroid_app_Activity_Ljava_lang_String_Lcom_lanlaro_imagepicker_helper_PermissionHelper_PermissionAskListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='checkPermission' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanlaro.imagepicker.helper.PermissionHelper.PermissionAskListener']]"
		[global::Android.Runtime.Register ("checkPermission", "(Landroid/app/Activity;Ljava/lang/String;Lcom/lanlaro/imagepicker/helper/PermissionHelper$PermissionAskListener;)V", "")]
		public unsafe static void CheckPermission (global::Android.App.Activity activity, string permission, global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener listener)
		{
			if (id_checkPermission_Landroid_app_Activity_Ljava_lang_String_Lcom_lanlaro_imagepicker_helper_PermissionHelper_PermissionAskListener_ == IntPtr.Zero)
				id_checkPermission_Landroid_app_Activity_Ljava_lang_String_Lcom_lanlaro_imagepicker_helper_PermissionHelper_PermissionAskListener_ = JNIEnv.GetStaticMethodID (class_ref, "checkPermission", "(Landroid/app/Activity;Ljava/lang/String;Lcom/lanlaro/imagepicker/helper/PermissionHelper$PermissionAskListener;)V");
			// The permission is passed as a Java string local reference, deleted in the finally
			// block whether or not the call throws.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JValue* __args = stackalloc JValue [3];
				// The activity and listener are passed by their existing Java handles, so a C#
				// listener has to be a Java-backed object such as the implementor class below.
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_permission);
				__args [2] = new JValue (listener);
				// Callbacks that Java makes on listener reach managed code through the handlers
				// named in the interface's Register connector strings.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkPermission_Landroid_app_Activity_Ljava_lang_String_Lcom_lanlaro_imagepicker_helper_PermissionHelper_PermissionAskListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
				// Keeps both wrappers alive for the whole call so their Java handles stay valid
				// while Java uses them.
				GC.KeepAlive (activity);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Method ID for the int overload of hasGranted; the int[] overload keeps its own ID
		/// because JNI identifies methods by name and signature.
		/// </summary>
		static IntPtr id_hasGranted_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='hasGranted' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasGranted", "(I)Z", "")]
		public unsafe static bool HasGranted (int grantResult)
		{
			if (id_hasGranted_I == IntPtr.Zero)
				id_hasGranted_I = JNIEnv.GetStaticMethodID (class_ref, "hasGranted", "(I)Z");
			// A primitive int needs no JNI reference, so nothing has to be released after the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (grantResult);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasGranted_I, __args);
		}

		static IntPtr id_hasGranted_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='hasGranted' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("hasGranted", "([I)Z", "")]
		public unsafe static bool HasGranted (int[] grantResults)
		{
			if (id_hasGranted_arrayI == IntPtr.Zero)
				id_hasGranted_arrayI = JNIEnv.GetStaticMethodID (class_ref, "hasGranted", "([I)Z");
			// Copies grantResults into a new Java int[] local reference.
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_grantResults);
			bool __result;
			__result = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasGranted_arrayI, __args);
			// Copies values back into grantResults after the call, then frees the Java array; both
			// steps are skipped for a null array.
			if (grantResults != null) {
				JNIEnv.CopyArray (native_grantResults, grantResults);
				JNIEnv.DeleteLocalRef (native_grantResults);
			}

			GC.KeepAlive (grantResults);
			return __result;
		}

		/// <summary>
		/// Cached static method ID for hasSelfPermission.
		/// </summary>
		static IntPtr id_hasSelfPermission_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='hasSelfPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasSelfPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe static bool HasSelfPermission (global::Android.Content.Context context, string permission)
		{
			if (id_hasSelfPermission_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_hasSelfPermission_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasSelfPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_permission = JNIEnv.NewString (permission);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_permission);
			// The string reference is released only after this call because Java reads it during
			// the call.
			bool __result = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasSelfPermission_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_permission);
			GC.KeepAlive (context);
			return __result;
		}

		/// <summary>
		/// Cached static method ID for hasSelfPermissions.
		/// </summary>
		static IntPtr id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='hasSelfPermissions' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("hasSelfPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z", "")]
		public unsafe static bool HasSelfPermissions (global::Android.Content.Context context, string[] permissions)
		{
			if (id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
				id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasSelfPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z");
			// Copies the managed permission strings into a new Java String[] local reference.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_permissions);
			bool __result;
			__result = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_, __args);
			// Writes the Java array's contents back into permissions and frees it; skipped when
			// permissions is null.
			if (permissions != null) {
				JNIEnv.CopyArray (native_permissions, permissions);
				JNIEnv.DeleteLocalRef (native_permissions);
			}

			GC.KeepAlive (context);
			GC.KeepAlive (permissions);
			return __result;
		}

		/// <summary>
		/// Cached static method ID for openAppSettings.
		/// </summary>
		static IntPtr id_openAppSettings_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='openAppSettings' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("openAppSettings", "(Landroid/app/Activity;)V", "")]
		public unsafe static void OpenAppSettings (global::Android.App.Activity activity)
		{
			if (id_openAppSettings_Landroid_app_Activity_ == IntPtr.Zero)
				id_openAppSettings_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "openAppSettings", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (activity);
			// Only the activity handle is passed, so there is no JNI reference to free; KeepAlive
			// still guards the activity wrapper until the call returns.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_openAppSettings_Landroid_app_Activity_, __args);
			GC.KeepAlive (activity);
		}

		/// <summary>
		/// Cached static method ID for requestAllPermissions.
		/// </summary>
		static IntPtr id_requestAllPermissions_Landroid_app_Activity_arrayLjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='requestAllPermissions' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("requestAllPermissions", "(Landroid/app/Activity;[Ljava/lang/String;I)V", "")]
		public unsafe static void RequestAllPermissions (global::Android.App.Activity activity, string[] permissions, int requestCode)
		{
			if (id_requestAllPermissions_Landroid_app_Activity_arrayLjava_lang_String_I == IntPtr.Zero)
				id_requestAllPermissions_Landroid_app_Activity_arrayLjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "requestAllPermissions", "(Landroid/app/Activity;[Ljava/lang/String;I)V");
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_permissions);
				// requestCode is forwarded unchanged as a Java int.
				__args [2] = new JValue (requestCode);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_requestAllPermissions_Landroid_app_Activity_arrayLjava_lang_String_I, __args);
			} finally {
				// Copy-back and release run even if the Java call throws; a null permissions array
				// skips both.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}

				GC.KeepAlive (activity);
				GC.KeepAlive (permissions);
			}
		}

		/// <summary>
		/// Cached static method ID for shouldShowRequestPermissionRationale.
		/// </summary>
		static IntPtr id_shouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/method[@name='shouldShowRequestPermissionRationale' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z", "")]
		public unsafe static bool ShouldShowRequestPermissionRationale (global::Android.App.Activity activity, string permission)
		{
			if (id_shouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z");
			IntPtr native_permission = JNIEnv.NewString (permission);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (native_permission);
			// The Java boolean result is returned as is; the string reference is deleted only
			// after the call has read it.
			bool __result = JNIEnv.CallStaticBooleanMethod  (class_ref, id_shouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_permission);
			GC.KeepAlive (activity);
			return __result;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/interface[@name='PermissionHelper.PermissionAskListener']"
		[Register ("com/lanlaro/imagepicker/helper/PermissionHelper$PermissionAskListener", "", "Com.Lanlaro.Imagepicker.Helper.PermissionHelper/IPermissionAskListenerInvoker")]
		public interface IPermissionAskListener : IJavaObject {

			/// <summary>
			/// Each connector string names a static Get...Handler method on the invoker that
			/// supplies the native callback for that Java method.
			/// </summary>
			[Register ("onNeedPermission", "()V", "GetOnNeedPermissionHandler:Com.Lanlaro.Imagepicker.Helper.PermissionHelper/IPermissionAskListenerInvoker, Naxam.ImagePicker.Droid")]
			void OnNeedPermission ();

			[Register ("onPermissionDisabled", "()V", "GetOnPermissionDisabledHandler:Com.Lanlaro.Imagepicker.Helper.PermissionHelper/IPermissionAskListenerInvoker, Naxam.ImagePicker.Droid")]
			void OnPermissionDisabled ();

			[Register ("onPermissionGranted", "()V", "GetOnPermissionGrantedHandler:Com.Lanlaro.Imagepicker.Helper.PermissionHelper/IPermissionAskListenerInvoker, Naxam.ImagePicker.Droid")]
			void OnPermissionGranted ();

			[Register ("onPermissionPreviouslyDenied", "()V", "GetOnPermissionPreviouslyDeniedHandler:Com.Lanlaro.Imagepicker.Helper.PermissionHelper/IPermissionAskListenerInvoker, Naxam.ImagePicker.Droid")]
			void OnPermissionPreviouslyDenied ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/interface[@name='PermissionHelper.PermissionAskListener']"
		[Register ("com/lanlaro/imagepicker/helper/PermissionHelper$PermissionAskListener", DoNotGenerateAcw=true)]
		internal class IPermissionAskListenerInvoker : Java.Lang.Object, IPermissionAskListener {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class, owned by this invoker
			/// and released in Dispose. It hides the outer static class_ref, so the method IDs
			/// below are looked up on the object's own class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed listener for a Java handle, reusing an existing wrapper or
			/// creating one as Java.Lang.Object.GetObject decides.
			/// </summary>
			public static IPermissionAskListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPermissionAskListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a Java object that does not implement the
			/// listener interface is rejected with InvalidCastException naming its real class
			/// before any wrapper holds it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.helper.PermissionHelper.PermissionAskListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not delete it again, before the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPermissionAskListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local references are valid only during the current native call, so the object's
				// class is promoted to a global reference and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Interface class checked by Validate; the static initializer resolves it before any
			/// invoker is constructed.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/helper/PermissionHelper$PermissionAskListener");

			/// <summary>
			/// Uses the instance class_ref, the wrapped object's concrete Java class, rather than
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPermissionAskListenerInvoker); }
			}

			/// <summary>
			/// Delegate cached so that every request for the onNeedPermission callback gets the
			/// same wrapper.
			/// </summary>
			static Delegate cb_onNeedPermission;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through the interface's Register connector.
			/// JNINativeWrapper.CreateDelegate wraps n_OnNeedPermission so managed exceptions go
			/// through the runtime's exception handling rather than unwinding straight into Java.
			/// </summary>
			static Delegate GetOnNeedPermissionHandler ()
			{
				if (cb_onNeedPermission == null)
					cb_onNeedPermission = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNeedPermission);
				return cb_onNeedPermission;
			}

			/// <summary>
			/// Java calls this with the JNI environment and its own this; GetObject finds the
			/// managed listener for that handle without taking ownership, and the call dispatches
			/// to whatever C# class implements the interface.
			/// </summary>
			static void n_OnNeedPermission (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNeedPermission ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up on this object's own Java class at first use.
			/// </summary>
			IntPtr id_onNeedPermission;
			public unsafe void OnNeedPermission ()
			{
				if (id_onNeedPermission == IntPtr.Zero)
					id_onNeedPermission = JNIEnv.GetMethodID (class_ref, "onNeedPermission", "()V");
				// Virtual JNI call on the wrapped handle, so the Java object's own implementation
				// of onNeedPermission runs.
				JNIEnv.CallVoidMethod (Handle, id_onNeedPermission);
			}

			/// <summary>
			/// Cached callback delegate for onPermissionDisabled, built once on first request.
			/// </summary>
			static Delegate cb_onPermissionDisabled;
#pragma warning disable 0169
			static Delegate GetOnPermissionDisabledHandler ()
			{
				if (cb_onPermissionDisabled == null)
					cb_onPermissionDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPermissionDisabled);
				return cb_onPermissionDisabled;
			}

			/// <summary>
			/// Maps the Java this to its managed listener and forwards onPermissionDisabled to it.
			/// </summary>
			static void n_OnPermissionDisabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPermissionDisabled ();
			}
#pragma warning restore 0169

			IntPtr id_onPermissionDisabled;
			/// <summary>
			/// Calls onPermissionDisabled on the wrapped Java object through a method ID cached per
			/// instance.
			/// </summary>
			public unsafe void OnPermissionDisabled ()
			{
				if (id_onPermissionDisabled == IntPtr.Zero)
					id_onPermissionDisabled = JNIEnv.GetMethodID (class_ref, "onPermissionDisabled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPermissionDisabled);
			}

			/// <summary>
			/// Cached callback delegate for onPermissionGranted, built once on first request.
			/// </summary>
			static Delegate cb_onPermissionGranted;
#pragma warning disable 0169
			static Delegate GetOnPermissionGrantedHandler ()
			{
				if (cb_onPermissionGranted == null)
					cb_onPermissionGranted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPermissionGranted);
				return cb_onPermissionGranted;
			}

			/// <summary>
			/// Maps the Java this to its managed listener and forwards onPermissionGranted to it.
			/// </summary>
			static void n_OnPermissionGranted (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPermissionGranted ();
			}
#pragma warning restore 0169

			IntPtr id_onPermissionGranted;
			/// <summary>
			/// Calls onPermissionGranted on the wrapped Java object through a method ID cached per
			/// instance.
			/// </summary>
			public unsafe void OnPermissionGranted ()
			{
				if (id_onPermissionGranted == IntPtr.Zero)
					id_onPermissionGranted = JNIEnv.GetMethodID (class_ref, "onPermissionGranted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPermissionGranted);
			}

			/// <summary>
			/// Cached callback delegate for onPermissionPreviouslyDenied, built once on first
			/// request.
			/// </summary>
			static Delegate cb_onPermissionPreviouslyDenied;
#pragma warning disable 0169
			static Delegate GetOnPermissionPreviouslyDeniedHandler ()
			{
				if (cb_onPermissionPreviouslyDenied == null)
					cb_onPermissionPreviouslyDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPermissionPreviouslyDenied);
				return cb_onPermissionPreviouslyDenied;
			}

			/// <summary>
			/// Maps the Java this to its managed listener and forwards onPermissionPreviouslyDenied
			/// to it.
			/// </summary>
			static void n_OnPermissionPreviouslyDenied (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Helper.PermissionHelper.IPermissionAskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPermissionPreviouslyDenied ();
			}
#pragma warning restore 0169

			IntPtr id_onPermissionPreviouslyDenied;
			/// <summary>
			/// Calls onPermissionPreviouslyDenied on the wrapped Java object through a method ID
			/// cached per instance.
			/// </summary>
			public unsafe void OnPermissionPreviouslyDenied ()
			{
				if (id_onPermissionPreviouslyDenied == IntPtr.Zero)
					id_onPermissionPreviouslyDenied = JNIEnv.GetMethodID (class_ref, "onPermissionPreviouslyDenied", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPermissionPreviouslyDenied);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.helper']/class[@name='PermissionHelper']/interface[@name='PermissionHelper.PermissionAskListener']"
		[Register ("mono/com/lanlaro/imagepicker/helper/PermissionHelper_PermissionAskListenerImplementor")]
		internal sealed class IPermissionAskListenerImplementor : global::Java.Lang.Object, IPermissionAskListener {

			/// <summary>
			/// Object passed as sender to every handler; assigned once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates a Java instance of this class's own registered Java type and takes over its
			/// local reference, so the object can be passed where Java expects a
			/// PermissionAskListener.
			/// </summary>
			public IPermissionAskListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanlaro/imagepicker/helper/PermissionHelper_PermissionAskListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor; sender is assigned only after it returns.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public field rather than an event: plain assignment replaces any earlier handler,
			/// while += combines delegates.
			/// </summary>
			public EventHandler OnNeedPermissionHandler;

			public void OnNeedPermission ()
			{
				// Reads the field once into a local so a handler cleared between the null check
				// and the call cannot cause a NullReferenceException.
				var __h = OnNeedPermissionHandler;
				// With no handler set the callback is ignored; otherwise each call gets a new
				// EventArgs.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnPermissionDisabledHandler;

			public void OnPermissionDisabled ()
			{
				var __h = OnPermissionDisabledHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnPermissionGrantedHandler;

			public void OnPermissionGranted ()
			{
				var __h = OnPermissionGrantedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnPermissionPreviouslyDeniedHandler;

			public void OnPermissionPreviouslyDenied ()
			{
				var __h = OnPermissionPreviouslyDeniedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when none of the four handler fields is set, as is the case right after
			/// construction.
			/// </summary>
			internal static bool __IsEmpty (IPermissionAskListenerImplementor value)
			{
				return value.OnNeedPermissionHandler == null && value.OnPermissionDisabledHandler == null && value.OnPermissionGrantedHandler == null && value.OnPermissionPreviouslyDeniedHandler == null;
			}
		}

	}
}
