/*
 * Wraps the Java SavePath value: a path string plus a flag telling whether it is a full path, both
 * given to the constructor and read back through JNI getters. The constructor creates a Java
 * object, using either the bound class's constructor or, for a managed subclass, that subclass's
 * Java peer. The getters call Java virtually for the bound type and non-virtually for subclasses,
 * and the n_ callbacks let Java read managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='SavePath']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/model/SavePath", DoNotGenerateAcw=true)]
	public class SavePath : global::Java.Lang.Object {

		/// <summary>
		/// Filled on first use by FindClass and shared by all SavePath instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/model/SavePath", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SavePath); }
		}

		/// <summary>
		/// Wraps a SavePath that Java already created.
		/// </summary>
		protected SavePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='SavePath']/constructor[@name='SavePath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe SavePath (string path, bool isFullPath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java made the object and only its managed
			// counterpart is being built, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference is freed in the finally block, whichever branch returns
			// and even if creation throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				// The managed bool is passed as a JNI boolean, matching the Z in the signature;
				// the path comes first, as in the signature.
				__args [1] = new JValue (isFullPath);
				// A managed subclass has to be created as its own Java peer class, so this branch
				// does not use the cached constructor ID.
				if (GetType () != typeof (SavePath)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
					return;
				}

				// The constructor ID is looked up once on the bound class and reused by later
				// instances.
				if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate cb_isFullPath;
		static Delegate GetIsFullPathHandler ()
		{
			if (cb_isFullPath == null)
				cb_isFullPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullPath);
			return cb_isFullPath;
		}

		/// <summary>
		/// Java calls this when isFullPath is invoked on a managed subclass; the bool goes back as
		/// a plain value.
		/// </summary>
		static bool n_IsFullPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.SavePath __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.SavePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullPath;
		}

		static IntPtr id_isFullPath;
		public virtual bool IsFullPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='SavePath']/method[@name='isFullPath' and count(parameter)=0]"
			[Register ("isFullPath", "()Z", "GetIsFullPathHandler")]
			get {
				if (id_isFullPath == IntPtr.Zero)
					id_isFullPath = JNIEnv.GetMethodID (class_ref, "isFullPath", "()Z");
				// The same non-virtual fallback as Path: calling virtually on a subclass would
				// loop back into its managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFullPath);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullPath", "()Z"));
			}
		}

		static Delegate cb_getPath;
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.SavePath __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.SavePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed path becomes a new local Java string for the caller.
			return JNIEnv.NewString (__this.Path);
		}

		static IntPtr id_getPath;
		public virtual string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='SavePath']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
