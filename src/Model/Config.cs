/*
 * Wraps a Java image picker settings object so C# code can read and change it and pass it along as
 * an Android Parcelable. Each property or method looks up its JNI method ID once, keeps it in a
 * static field, and forwards the call to the Java object behind Handle. The n_ static methods
 * carry calls the other way, from Java into the managed instance, and each Get...Handler method
 * builds and caches the delegate for one of them when the runtime asks for it. All members share
 * the class handle held by class_ref, and all use the same GetType() versus ThresholdType test to
 * choose between a virtual and a nonvirtual Java call. Strings and lists become local JNI
 * references, and the setters that create them release them in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlaro.Imagepicker.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/model/Config", DoNotGenerateAcw=true)]
	public class Config : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field. Zero means it has not been looked up
		/// yet, and the Creator getter fills it on first use.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// The object is fetched again on every read, so callers that need CREATOR often can
			// hold on to the returned wrapper themselves.
			get {
				// Only the field ID is cached; once set it stays valid for the life of the class,
				// so this lookup runs on the first read alone.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Each read returns a new local reference to the current CREATOR object rather
				// than a cached object.
				IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, CREATOR_jfieldId);
				// TransferLocalRef gives the wrapper ownership of that local reference, so it is
				// released through the wrapper and not leaked on each read.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle that JNIEnv.FindClass fills in through the ref parameter. Every method and
		/// field lookup in this type goes through class_ref and so shares this one handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle on the first lookup and
				// return it on later calls without searching for the class again.
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/model/Config", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks where this binding ends and any managed subclass
		/// begins. A subclass's nonvirtual calls are aimed at this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every member. Equal means the instance is exactly Config;
		/// unequal means a managed subclass derives from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Config); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is used only when the type being built
		/// is exactly Config.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// itself started this construction. Returning early prevents a second Java instance
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own Java type. The instance is therefore
			// created from GetType() by signature instead of from class_ref.
			if (GetType () != typeof (Config)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation has two steps. StartCreateInstance allocates the object and SetHandle
				// attaches it, and only then does FinishCreateInstance run the constructor with
				// signature ()V on it.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached only for an exact Config. The constructor ID is resolved once and reused by
			// every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the handle attached just above. Without this step the
			// Java object would exist but stay uninitialised.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes an android.os.Parcel, which rebuilds a
		/// Config from data written by WriteToParcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/constructor[@name='Config' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe Config (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the default constructor: an existing Handle means the Java side is
			// already building this object, so nothing else may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The Parcel is passed as a one-element JValue array on the stack. The array only has
			// to live for the duration of the calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@in);
			// For a subclass the Java instance is made from the subclass's own Java type, still
			// with the Parcel constructor signature and the same argument array.
			if (GetType () != typeof (Config)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of the subclass peer with the Parcel argument; the method
				// then returns so the Config path below does not run as well.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			// Looked up once and cached; only instances of exactly Config use this ID.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Parcel constructor on the freshly allocated object so its settings are read
			// from the Parcel before the constructor returns.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
			// The argument array holds only the raw Parcel handle. KeepAlive keeps the managed
			// Parcel wrapper reachable until the Java constructor has finished with that handle.
			GC.KeepAlive (@in);
		}

		/// <summary>
		/// Delegate through which Java reaches the managed BackgroundColor getter. It is built once
		/// and then reused.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BackgroundColor. The runtime calls it when a managed
		/// subclass needs Java's getBackgroundColor routed into managed code.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			// Checking for null first means CreateDelegate runs once per process; later requests
			// return the same delegate.
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership of the reference, then reads BackgroundColor through the virtual property, so
		/// a subclass override is what Java sees.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getBackgroundColor, filled on first read.
		/// </summary>
		static IntPtr id_getBackgroundColor;
		/// <summary>
		/// This property has a getter only. Values are written through SetBackgroundColor, which
		/// takes a string while this getter yields an int, so a written value does not come back in
		/// the same form.
		/// </summary>
		public virtual unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				// The ID is resolved against class_ref on the first read and kept in the static
				// field for all later reads.
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// For an exact Config a normal virtual Java call is enough. For a managed subclass
				// a nonvirtual call to this class's Java method is made; a virtual call could land
				// in the subclass's Java override, which calls back into the managed override and
				// recurses. The subclass branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundColor", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isCameraOnly that must reach managed code.
		/// </summary>
		static Delegate cb_isCameraOnly;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime for the getter of CameraOnly, as named in its Register
		/// attribute.
		/// </summary>
		static Delegate GetIsCameraOnlyHandler ()
		{
			if (cb_isCameraOnly == null)
				cb_isCameraOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCameraOnly);
			return cb_isCameraOnly;
		}

		/// <summary>
		/// Gets the managed instance without taking over the reference and returns CameraOnly
		/// through the virtual property. The JNI boolean conversion happens in the delegate
		/// signature.
		/// </summary>
		static bool n_IsCameraOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCameraOnly direction from Java to managed code.
		/// </summary>
		static Delegate cb_setCameraOnly_Z;
#pragma warning disable 0169
		/// <summary>
		/// The setter handler for CameraOnly. It is built lazily like the getter handler but is a
		/// separate delegate with an Action signature.
		/// </summary>
		static Delegate GetSetCameraOnly_ZHandler ()
		{
			if (cb_setCameraOnly_Z == null)
				cb_setCameraOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCameraOnly_Z);
			return cb_setCameraOnly_Z;
		}

		/// <summary>
		/// Java-to-managed path for setCameraOnly. The boolean arrives already converted to bool
		/// and is assigned through the virtual property, so a subclass override of the setter runs.
		/// </summary>
		static void n_SetCameraOnly_Z (IntPtr jnienv, IntPtr native__this, bool cameraOnly)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraOnly = cameraOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each keep their own cached ID because they are different Java methods.
		/// </summary>
		static IntPtr id_isCameraOnly;
		static IntPtr id_setCameraOnly_Z;
		/// <summary>
		/// A read-write property backed by the Java isCameraOnly and setCameraOnly pair. No value
		/// is stored on the managed side; each access goes to Java.
		/// </summary>
		public virtual unsafe bool CameraOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='isCameraOnly' and count(parameter)=0]"
			[Register ("isCameraOnly", "()Z", "GetIsCameraOnlyHandler")]
			get {
				// Lazy lookup of isCameraOnly, once per process.
				if (id_isCameraOnly == IntPtr.Zero)
					id_isCameraOnly = JNIEnv.GetMethodID (class_ref, "isCameraOnly", "()Z");
				// Same dispatch rule as BackgroundColor. A virtual call is made only when the
				// runtime type is exactly Config.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCameraOnly);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCameraOnly", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setCameraOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCameraOnly", "(Z)V", "GetSetCameraOnly_ZHandler")]
			set {
				// The setter resolves setCameraOnly separately from the getter's ID.
				if (id_setCameraOnly_Z == IntPtr.Zero)
					id_setCameraOnly_Z = JNIEnv.GetMethodID (class_ref, "setCameraOnly", "(Z)V");
				// One boolean argument, passed to Java in a stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact Config. For a subclass, a nonvirtual call to Config's
				// Java setter keeps a managed override from being re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCameraOnly_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraOnly", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDoneTitle that are routed into managed code.
		/// </summary>
		static Delegate cb_getDoneTitle;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the DoneTitle getter callback on demand and caches it.
		/// </summary>
		static Delegate GetGetDoneTitleHandler ()
		{
			if (cb_getDoneTitle == null)
				cb_getDoneTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoneTitle);
			return cb_getDoneTitle;
		}

		/// <summary>
		/// Reads DoneTitle on the managed instance and returns it to Java as a newly created Java
		/// string handle.
		/// </summary>
		static IntPtr n_GetDoneTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The return value must be a JNI handle, not a managed string, so NewString converts
			// it before it goes back across the boundary.
			return JNIEnv.NewString (__this.DoneTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setDoneTitle calls coming from Java.
		/// </summary>
		static Delegate cb_setDoneTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies and caches the setter callback named in the DoneTitle setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetDoneTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setDoneTitle_Ljava_lang_String_ == null)
				cb_setDoneTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDoneTitle_Ljava_lang_String_);
			return cb_setDoneTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDoneTitle. The incoming string handle is converted to a
		/// managed string first and then assigned through the property.
		/// </summary>
		static void n_SetDoneTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doneTitle)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the Java caller; it is only
			// read here, never released.
			var doneTitle = JNIEnv.GetString (native_doneTitle, JniHandleOwnership.DoNotTransfer);
			__this.DoneTitle = doneTitle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the Java getter and setter behind DoneTitle.
		/// </summary>
		static IntPtr id_getDoneTitle;
		static IntPtr id_setDoneTitle_Ljava_lang_String_;
		/// <summary>
		/// A text property held on the Java side. Reading it copies the Java string into a new
		/// managed string each time.
		/// </summary>
		public virtual unsafe string DoneTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getDoneTitle' and count(parameter)=0]"
			[Register ("getDoneTitle", "()Ljava/lang/String;", "GetGetDoneTitleHandler")]
			get {
				// The getter ID is resolved once against class_ref.
				if (id_getDoneTitle == IntPtr.Zero)
					id_getDoneTitle = JNIEnv.GetMethodID (class_ref, "getDoneTitle", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference in the same step, so no cleanup is needed in this getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDoneTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoneTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setDoneTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDoneTitle", "(Ljava/lang/String;)V", "GetSetDoneTitle_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved once and cached separately from the getter ID.
				if (id_setDoneTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setDoneTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDoneTitle", "(Ljava/lang/String;)V");
				// Creates a local Java string for the argument. The finally block below deletes it
				// whether the call returns or throws, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the handle of the new Java string, not the managed string
					// itself.
					__args [0] = new JValue (native_value);
					// Same dispatch rule: virtual only for an exact Config, otherwise a nonvirtual
					// call to Config's Java setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDoneTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoneTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local string reference made above once Java has used it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to isFolderMode that are redirected into managed code.
		/// </summary>
		static Delegate cb_isFolderMode;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the FolderMode getter callback, building it on first request.
		/// </summary>
		static Delegate GetIsFolderModeHandler ()
		{
			if (cb_isFolderMode == null)
				cb_isFolderMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFolderMode);
			return cb_isFolderMode;
		}

		/// <summary>
		/// Fetches the managed peer without taking ownership and returns FolderMode through the
		/// virtual property.
		/// </summary>
		static bool n_IsFolderMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FolderMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setFolderMode calls from Java.
		/// </summary>
		static Delegate cb_setFolderMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the FolderMode setter callback, cached after the first call.
		/// </summary>
		static Delegate GetSetFolderMode_ZHandler ()
		{
			if (cb_setFolderMode_Z == null)
				cb_setFolderMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFolderMode_Z);
			return cb_setFolderMode_Z;
		}

		/// <summary>
		/// Assigns the value from Java through the property, so any managed override of the setter
		/// runs.
		/// </summary>
		static void n_SetFolderMode_Z (IntPtr jnienv, IntPtr native__this, bool folderMode)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FolderMode = folderMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isFolderMode and setFolderMode.
		/// </summary>
		static IntPtr id_isFolderMode;
		static IntPtr id_setFolderMode_Z;
		/// <summary>
		/// Boolean setting stored in the Java object. Each read and write crosses into Java.
		/// </summary>
		public virtual unsafe bool FolderMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='isFolderMode' and count(parameter)=0]"
			[Register ("isFolderMode", "()Z", "GetIsFolderModeHandler")]
			get {
				// Resolved once and reused for every later read of FolderMode.
				if (id_isFolderMode == IntPtr.Zero)
					id_isFolderMode = JNIEnv.GetMethodID (class_ref, "isFolderMode", "()Z");
				// Virtual for an exact Config; nonvirtual for subclasses, to avoid calling back
				// into a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFolderMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFolderMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setFolderMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFolderMode", "(Z)V", "GetSetFolderMode_ZHandler")]
			set {
				// Setter ID lookup, cached after the first write.
				if (id_setFolderMode_Z == IntPtr.Zero)
					id_setFolderMode_Z = JNIEnv.GetMethodID (class_ref, "setFolderMode", "(Z)V");
				// Packs the bool into a one-slot stack argument array for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses the call form by runtime type, the same way as every other member in
				// this type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFolderMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFolderMode", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getFolderTitle that enter managed code.
		/// </summary>
		static Delegate cb_getFolderTitle;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the FolderTitle getter callback, cached in the static field above.
		/// </summary>
		static Delegate GetGetFolderTitleHandler ()
		{
			if (cb_getFolderTitle == null)
				cb_getFolderTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFolderTitle);
			return cb_getFolderTitle;
		}

		/// <summary>
		/// Returns FolderTitle to Java as a new Java string handle made from the managed value.
		/// </summary>
		static IntPtr n_GetFolderTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FolderTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setFolderTitle calls arriving from Java.
		/// </summary>
		static Delegate cb_setFolderTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the FolderTitle setter callback.
		/// </summary>
		static Delegate GetSetFolderTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setFolderTitle_Ljava_lang_String_ == null)
				cb_setFolderTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFolderTitle_Ljava_lang_String_);
			return cb_setFolderTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, without taking ownership, and assigns it through the
		/// property.
		/// </summary>
		static void n_SetFolderTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_folderTitle)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var folderTitle = JNIEnv.GetString (native_folderTitle, JniHandleOwnership.DoNotTransfer);
			__this.FolderTitle = folderTitle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the getter and setter of FolderTitle.
		/// </summary>
		static IntPtr id_getFolderTitle;
		static IntPtr id_setFolderTitle_Ljava_lang_String_;
		/// <summary>
		/// Text setting kept in the Java object and copied into a managed string on each read.
		/// </summary>
		public virtual unsafe string FolderTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getFolderTitle' and count(parameter)=0]"
			[Register ("getFolderTitle", "()Ljava/lang/String;", "GetGetFolderTitleHandler")]
			get {
				// Lazy getter ID lookup, once per process.
				if (id_getFolderTitle == IntPtr.Zero)
					id_getFolderTitle = JNIEnv.GetMethodID (class_ref, "getFolderTitle", "()Ljava/lang/String;");
				// The local reference to the returned Java string is released by GetString through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFolderTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFolderTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setFolderTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFolderTitle", "(Ljava/lang/String;)V", "GetSetFolderTitle_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID lookup.
				if (id_setFolderTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setFolderTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFolderTitle", "(Ljava/lang/String;)V");
				// Local Java string for the argument, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for exact Config, nonvirtual otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFolderTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFolderTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the temporary Java string even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getImageTitle routed into managed code.
		/// </summary>
		static Delegate cb_getImageTitle;
#pragma warning disable 0169
		/// <summary>
		/// Supplies and caches the ImageTitle getter callback.
		/// </summary>
		static Delegate GetGetImageTitleHandler ()
		{
			if (cb_getImageTitle == null)
				cb_getImageTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageTitle);
			return cb_getImageTitle;
		}

		/// <summary>
		/// Returns ImageTitle as a new Java string handle for the Java caller.
		/// </summary>
		static IntPtr n_GetImageTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setImageTitle calls from Java.
		/// </summary>
		static Delegate cb_setImageTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies and caches the ImageTitle setter callback.
		/// </summary>
		static Delegate GetSetImageTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setImageTitle_Ljava_lang_String_ == null)
				cb_setImageTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageTitle_Ljava_lang_String_);
			return cb_setImageTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string without taking its reference and stores it through the
		/// property.
		/// </summary>
		static void n_SetImageTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageTitle)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageTitle = JNIEnv.GetString (native_imageTitle, JniHandleOwnership.DoNotTransfer);
			__this.ImageTitle = imageTitle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getImageTitle and setImageTitle.
		/// </summary>
		static IntPtr id_getImageTitle;
		static IntPtr id_setImageTitle_Ljava_lang_String_;
		/// <summary>
		/// Text setting kept on the Java side. Reads and writes follow the same string conversion
		/// pattern as DoneTitle and FolderTitle.
		/// </summary>
		public virtual unsafe string ImageTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getImageTitle' and count(parameter)=0]"
			[Register ("getImageTitle", "()Ljava/lang/String;", "GetGetImageTitleHandler")]
			get {
				// Getter ID, resolved on first use.
				if (id_getImageTitle == IntPtr.Zero)
					id_getImageTitle = JNIEnv.GetMethodID (class_ref, "getImageTitle", "()Ljava/lang/String;");
				// Converts and frees the returned local string reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setImageTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setImageTitle", "(Ljava/lang/String;)V", "GetSetImageTitle_Ljava_lang_String_Handler")]
			set {
				// Setter ID, resolved on first use.
				if (id_setImageTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setImageTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImageTitle", "(Ljava/lang/String;)V");
				// Temporary Java string for the argument; the finally block removes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Dispatch by exact type, as elsewhere in this type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getMaxSize routed into managed code.
		/// </summary>
		static Delegate cb_getMaxSize;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the MaxSize getter callback, built once.
		/// </summary>
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxSize);
			return cb_getMaxSize;
		}

		/// <summary>
		/// Returns MaxSize from the managed instance as the JNI int result.
		/// </summary>
		static int n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setMaxSize calls from Java.
		/// </summary>
		static Delegate cb_setMaxSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the MaxSize setter callback, built once.
		/// </summary>
		static Delegate GetSetMaxSize_IHandler ()
		{
			if (cb_setMaxSize_I == null)
				cb_setMaxSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxSize_I);
			return cb_setMaxSize_I;
		}

		/// <summary>
		/// Assigns the int from Java through the property. Nothing here checks the range, so any
		/// int, including zero or a negative value, passes straight through.
		/// </summary>
		static void n_SetMaxSize_I (IntPtr jnienv, IntPtr native__this, int maxSize)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxSize = maxSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getMaxSize and setMaxSize.
		/// </summary>
		static IntPtr id_getMaxSize;
		static IntPtr id_setMaxSize_I;
		/// <summary>
		/// Integer setting stored in Java. This wrapper applies no limits, so Java receives
		/// whatever value it is given.
		/// </summary>
		public virtual unsafe int MaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()I", "GetGetMaxSizeHandler")]
			get {
				// Resolved once, then reused for every read.
				if (id_getMaxSize == IntPtr.Zero)
					id_getMaxSize = JNIEnv.GetMethodID (class_ref, "getMaxSize", "()I");
				// Virtual call only when the runtime type is exactly Config.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setMaxSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxSize", "(I)V", "GetSetMaxSize_IHandler")]
			set {
				// Setter ID, cached on first write.
				if (id_setMaxSize_I == IntPtr.Zero)
					id_setMaxSize_I = JNIEnv.GetMethodID (class_ref, "setMaxSize", "(I)V");
				// The int travels in a single JValue; no reference needs to be released
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to isMultipleMode routed into managed code.
		/// </summary>
		static Delegate cb_isMultipleMode;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the MultipleMode getter callback on first request.
		/// </summary>
		static Delegate GetIsMultipleModeHandler ()
		{
			if (cb_isMultipleMode == null)
				cb_isMultipleMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultipleMode);
			return cb_isMultipleMode;
		}

		/// <summary>
		/// Returns MultipleMode from the managed peer found for native__this.
		/// </summary>
		static bool n_IsMultipleMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MultipleMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setMultipleMode calls from Java.
		/// </summary>
		static Delegate cb_setMultipleMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the MultipleMode setter callback on first request.
		/// </summary>
		static Delegate GetSetMultipleMode_ZHandler ()
		{
			if (cb_setMultipleMode_Z == null)
				cb_setMultipleMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMultipleMode_Z);
			return cb_setMultipleMode_Z;
		}

		/// <summary>
		/// Stores the bool from Java through the property, so managed overrides are honoured.
		/// </summary>
		static void n_SetMultipleMode_Z (IntPtr jnienv, IntPtr native__this, bool multipleMode)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MultipleMode = multipleMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isMultipleMode and setMultipleMode.
		/// </summary>
		static IntPtr id_isMultipleMode;
		static IntPtr id_setMultipleMode_Z;
		/// <summary>
		/// Boolean setting held by the Java object; no managed copy is kept.
		/// </summary>
		public virtual unsafe bool MultipleMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='isMultipleMode' and count(parameter)=0]"
			[Register ("isMultipleMode", "()Z", "GetIsMultipleModeHandler")]
			get {
				// Lazy getter ID lookup.
				if (id_isMultipleMode == IntPtr.Zero)
					id_isMultipleMode = JNIEnv.GetMethodID (class_ref, "isMultipleMode", "()Z");
				// Virtual for exact Config; nonvirtual to Config's Java method for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isMultipleMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMultipleMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setMultipleMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMultipleMode", "(Z)V", "GetSetMultipleMode_ZHandler")]
			set {
				// Lazy setter ID lookup.
				if (id_setMultipleMode_Z == IntPtr.Zero)
					id_setMultipleMode_Z = JNIEnv.GetMethodID (class_ref, "setMultipleMode", "(Z)V");
				// One boolean argument on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMultipleMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMultipleMode", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getProgressBarColor routed into managed code.
		/// </summary>
		static Delegate cb_getProgressBarColor;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ProgressBarColor getter callback.
		/// </summary>
		static Delegate GetGetProgressBarColorHandler ()
		{
			if (cb_getProgressBarColor == null)
				cb_getProgressBarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProgressBarColor);
			return cb_getProgressBarColor;
		}

		/// <summary>
		/// Returns ProgressBarColor from the managed instance as an int.
		/// </summary>
		static int n_GetProgressBarColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgressBarColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getProgressBarColor.
		/// </summary>
		static IntPtr id_getProgressBarColor;
		/// <summary>
		/// Getter only. Values are written through SetProgressBarColor, which takes a string.
		/// </summary>
		public virtual unsafe int ProgressBarColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getProgressBarColor' and count(parameter)=0]"
			[Register ("getProgressBarColor", "()I", "GetGetProgressBarColorHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getProgressBarColor == IntPtr.Zero)
					id_getProgressBarColor = JNIEnv.GetMethodID (class_ref, "getProgressBarColor", "()I");
				// Same exact-type test decides between a virtual and a nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getProgressBarColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressBarColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getSavePath routed into managed code.
		/// </summary>
		static Delegate cb_getSavePath;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SavePath getter callback.
		/// </summary>
		static Delegate GetGetSavePathHandler ()
		{
			if (cb_getSavePath == null)
				cb_getSavePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSavePath);
			return cb_getSavePath;
		}

		/// <summary>
		/// Returns the Java object behind the managed SavePath value, as a local reference, to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetSavePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed wrapper into a JNI handle, since Java needs a
			// reference, not a managed object.
			return JNIEnv.ToLocalJniHandle (__this.SavePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setSavePath calls from Java.
		/// </summary>
		static Delegate cb_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SavePath setter callback.
		/// </summary>
		static Delegate GetSetSavePath_Lcom_lanlaro_imagepicker_model_SavePath_Handler ()
		{
			if (cb_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_ == null)
				cb_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSavePath_Lcom_lanlaro_imagepicker_model_SavePath_);
			return cb_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_;
		}

		/// <summary>
		/// Java-to-managed path for setSavePath. The object reference is wrapped and then assigned
		/// through the property.
		/// </summary>
		static void n_SetSavePath_Lcom_lanlaro_imagepicker_model_SavePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savePath)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed SavePath wrapper for the incoming reference without
			// taking ownership of it.
			var savePath = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.SavePath> (native_savePath, JniHandleOwnership.DoNotTransfer);
			__this.SavePath = savePath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getSavePath and setSavePath.
		/// </summary>
		static IntPtr id_getSavePath;
		static IntPtr id_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_;
		/// <summary>
		/// An object-valued setting. Reads wrap the Java SavePath returned by the Java getter;
		/// writes pass a wrapper's Java object to the Java setter.
		/// </summary>
		public virtual unsafe global::Com.Lanlaro.Imagepicker.Model.SavePath SavePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getSavePath' and count(parameter)=0]"
			[Register ("getSavePath", "()Lcom/lanlaro/imagepicker/model/SavePath;", "GetGetSavePathHandler")]
			get {
				// Getter ID lookup, done once.
				if (id_getSavePath == IntPtr.Zero)
					id_getSavePath = JNIEnv.GetMethodID (class_ref, "getSavePath", "()Lcom/lanlaro/imagepicker/model/SavePath;");
				// GetObject with TransferLocalRef wraps the returned reference and takes over its
				// release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.SavePath> (JNIEnv.CallObjectMethod  (Handle, id_getSavePath), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.SavePath> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSavePath", "()Lcom/lanlaro/imagepicker/model/SavePath;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setSavePath' and count(parameter)=1 and parameter[1][@type='com.lanlaro.imagepicker.model.SavePath']]"
			[Register ("setSavePath", "(Lcom/lanlaro/imagepicker/model/SavePath;)V", "GetSetSavePath_Lcom_lanlaro_imagepicker_model_SavePath_Handler")]
			set {
				// Setter ID lookup, done once.
				if (id_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_ == IntPtr.Zero)
					id_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_ = JNIEnv.GetMethodID (class_ref, "setSavePath", "(Lcom/lanlaro/imagepicker/model/SavePath;)V");
				// One object argument. The JValue holds only the handle of value's Java peer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual for exact Config, nonvirtual otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSavePath_Lcom_lanlaro_imagepicker_model_SavePath_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSavePath", "(Lcom/lanlaro/imagepicker/model/SavePath;)V"), __args);
				// Since the argument array holds just a raw handle, KeepAlive keeps the wrapper
				// reachable until the Java call returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getSelectedImages routed into managed code.
		/// </summary>
		static Delegate cb_getSelectedImages;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SelectedImages getter callback.
		/// </summary>
		static Delegate GetGetSelectedImagesHandler ()
		{
			if (cb_getSelectedImages == null)
				cb_getSelectedImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedImages);
			return cb_getSelectedImages;
		}

		/// <summary>
		/// Returns the managed list to Java as a local reference made by JavaList.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetSelectedImages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java getter's signature returns an ArrayList, so the managed IList must be given
			// back as a Java list handle.
			return JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (__this.SelectedImages);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setSelectedImages calls from Java.
		/// </summary>
		static Delegate cb_setSelectedImages_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SelectedImages setter callback.
		/// </summary>
		static Delegate GetSetSelectedImages_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setSelectedImages_Ljava_util_ArrayList_ == null)
				cb_setSelectedImages_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedImages_Ljava_util_ArrayList_);
			return cb_setSelectedImages_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for setSelectedImages. The Java ArrayList is wrapped as a typed
		/// list before assignment.
		/// </summary>
		static void n_SetSelectedImages_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedImages)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming ArrayList as an IList of Image without taking
			// ownership of the caller's reference.
			var selectedImages = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_selectedImages, JniHandleOwnership.DoNotTransfer);
			__this.SelectedImages = selectedImages;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getSelectedImages and setSelectedImages.
		/// </summary>
		static IntPtr id_getSelectedImages;
		static IntPtr id_setSelectedImages_Ljava_util_ArrayList_;
		/// <summary>
		/// List setting backed by a Java ArrayList. Each read returns a list wrapper built from the
		/// reference the Java getter returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> SelectedImages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getSelectedImages' and count(parameter)=0]"
			[Register ("getSelectedImages", "()Ljava/util/ArrayList;", "GetGetSelectedImagesHandler")]
			get {
				// The getter ID is resolved once, using the ArrayList return signature.
				if (id_getSelectedImages == IntPtr.Zero)
					id_getSelectedImages = JNIEnv.GetMethodID (class_ref, "getSelectedImages", "()Ljava/util/ArrayList;");
				// FromJniHandle takes over the returned local reference through TransferLocalRef
				// and exposes it as an IList of Image.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSelectedImages), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedImages", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setSelectedImages' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setSelectedImages", "(Ljava/util/ArrayList;)V", "GetSetSelectedImages_Ljava_util_ArrayList_Handler")]
			set {
				// The setter ID is resolved once, using the ArrayList parameter signature.
				if (id_setSelectedImages_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setSelectedImages_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setSelectedImages", "(Ljava/util/ArrayList;)V");
				// Builds a local Java list reference from value; the finally block below deletes
				// it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the list handle goes into the argument array.
					__args [0] = new JValue (native_value);
					// Dispatch by exact type, as in every other member of this type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSelectedImages_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedImages", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deletes the local list reference after the call, including when the call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the list handle made from it is no longer in
					// use.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to isShowCamera routed into managed code.
		/// </summary>
		static Delegate cb_isShowCamera;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ShowCamera getter callback.
		/// </summary>
		static Delegate GetIsShowCameraHandler ()
		{
			if (cb_isShowCamera == null)
				cb_isShowCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowCamera);
			return cb_isShowCamera;
		}

		/// <summary>
		/// Returns ShowCamera from the managed peer of native__this.
		/// </summary>
		static bool n_IsShowCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowCamera;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setShowCamera calls from Java.
		/// </summary>
		static Delegate cb_setShowCamera_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ShowCamera setter callback.
		/// </summary>
		static Delegate GetSetShowCamera_ZHandler ()
		{
			if (cb_setShowCamera_Z == null)
				cb_setShowCamera_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCamera_Z);
			return cb_setShowCamera_Z;
		}

		/// <summary>
		/// Stores the bool from Java through the property, so subclass overrides run.
		/// </summary>
		static void n_SetShowCamera_Z (IntPtr jnienv, IntPtr native__this, bool showCamera)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowCamera = showCamera;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isShowCamera and setShowCamera.
		/// </summary>
		static IntPtr id_isShowCamera;
		static IntPtr id_setShowCamera_Z;
		/// <summary>
		/// Boolean setting kept in the Java object. It is separate from CameraOnly, and nothing
		/// here links the two.
		/// </summary>
		public virtual unsafe bool ShowCamera {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='isShowCamera' and count(parameter)=0]"
			[Register ("isShowCamera", "()Z", "GetIsShowCameraHandler")]
			get {
				// Lazy getter ID lookup.
				if (id_isShowCamera == IntPtr.Zero)
					id_isShowCamera = JNIEnv.GetMethodID (class_ref, "isShowCamera", "()Z");
				// Virtual for exact Config; nonvirtual to Config's Java method for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowCamera);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowCamera", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setShowCamera' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowCamera", "(Z)V", "GetSetShowCamera_ZHandler")]
			set {
				// Lazy setter ID lookup.
				if (id_setShowCamera_Z == IntPtr.Zero)
					id_setShowCamera_Z = JNIEnv.GetMethodID (class_ref, "setShowCamera", "(Z)V");
				// Single boolean argument on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowCamera_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowCamera", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getStatusBarColor routed into managed code.
		/// </summary>
		static Delegate cb_getStatusBarColor;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the StatusBarColor getter callback.
		/// </summary>
		static Delegate GetGetStatusBarColorHandler ()
		{
			if (cb_getStatusBarColor == null)
				cb_getStatusBarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusBarColor);
			return cb_getStatusBarColor;
		}

		/// <summary>
		/// Returns StatusBarColor from the managed instance.
		/// </summary>
		static int n_GetStatusBarColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusBarColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getStatusBarColor.
		/// </summary>
		static IntPtr id_getStatusBarColor;
		/// <summary>
		/// Getter only, returning an int. It is written through SetStatusBarColor, which takes a
		/// string.
		/// </summary>
		public virtual unsafe int StatusBarColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getStatusBarColor' and count(parameter)=0]"
			[Register ("getStatusBarColor", "()I", "GetGetStatusBarColorHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getStatusBarColor == IntPtr.Zero)
					id_getStatusBarColor = JNIEnv.GetMethodID (class_ref, "getStatusBarColor", "()I");
				// Exact-type test picks a virtual or a nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getStatusBarColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusBarColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getToolbarColor routed into managed code.
		/// </summary>
		static Delegate cb_getToolbarColor;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ToolbarColor getter callback.
		/// </summary>
		static Delegate GetGetToolbarColorHandler ()
		{
			if (cb_getToolbarColor == null)
				cb_getToolbarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToolbarColor);
			return cb_getToolbarColor;
		}

		/// <summary>
		/// Returns ToolbarColor from the managed instance.
		/// </summary>
		static int n_GetToolbarColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getToolbarColor.
		/// </summary>
		static IntPtr id_getToolbarColor;
		/// <summary>
		/// Getter only, returning an int. SetToolbarColor is the matching string setter.
		/// </summary>
		public virtual unsafe int ToolbarColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getToolbarColor' and count(parameter)=0]"
			[Register ("getToolbarColor", "()I", "GetGetToolbarColorHandler")]
			get {
				// Lazy lookup of getToolbarColor.
				if (id_getToolbarColor == IntPtr.Zero)
					id_getToolbarColor = JNIEnv.GetMethodID (class_ref, "getToolbarColor", "()I");
				// Same dispatch rule as the other color getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getToolbarColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolbarColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getToolbarIconColor routed into managed code.
		/// </summary>
		static Delegate cb_getToolbarIconColor;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ToolbarIconColor getter callback.
		/// </summary>
		static Delegate GetGetToolbarIconColorHandler ()
		{
			if (cb_getToolbarIconColor == null)
				cb_getToolbarIconColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToolbarIconColor);
			return cb_getToolbarIconColor;
		}

		/// <summary>
		/// Returns ToolbarIconColor from the managed instance.
		/// </summary>
		static int n_GetToolbarIconColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarIconColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getToolbarIconColor.
		/// </summary>
		static IntPtr id_getToolbarIconColor;
		/// <summary>
		/// Getter only, returning an int. SetToolbarIconColor writes it from a string.
		/// </summary>
		public virtual unsafe int ToolbarIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getToolbarIconColor' and count(parameter)=0]"
			[Register ("getToolbarIconColor", "()I", "GetGetToolbarIconColorHandler")]
			get {
				// Lazy lookup of getToolbarIconColor.
				if (id_getToolbarIconColor == IntPtr.Zero)
					id_getToolbarIconColor = JNIEnv.GetMethodID (class_ref, "getToolbarIconColor", "()I");
				// Virtual for exact Config; nonvirtual otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getToolbarIconColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolbarIconColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getToolbarTextColor routed into managed code.
		/// </summary>
		static Delegate cb_getToolbarTextColor;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the ToolbarTextColor getter callback.
		/// </summary>
		static Delegate GetGetToolbarTextColorHandler ()
		{
			if (cb_getToolbarTextColor == null)
				cb_getToolbarTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToolbarTextColor);
			return cb_getToolbarTextColor;
		}

		/// <summary>
		/// Returns ToolbarTextColor from the managed instance.
		/// </summary>
		static int n_GetToolbarTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarTextColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getToolbarTextColor.
		/// </summary>
		static IntPtr id_getToolbarTextColor;
		/// <summary>
		/// Getter only, returning an int. SetToolbarTextColor writes it from a string.
		/// </summary>
		public virtual unsafe int ToolbarTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='getToolbarTextColor' and count(parameter)=0]"
			[Register ("getToolbarTextColor", "()I", "GetGetToolbarTextColorHandler")]
			get {
				// Lazy lookup of getToolbarTextColor.
				if (id_getToolbarTextColor == IntPtr.Zero)
					id_getToolbarTextColor = JNIEnv.GetMethodID (class_ref, "getToolbarTextColor", "()I");
				// Same dispatch rule as the other color getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getToolbarTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolbarTextColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java's describeContents call, part of the Parcelable contract, routed into
		/// managed code.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the DescribeContents callback.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents through the virtual method.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for describeContents.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			// Resolved once and reused.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Virtual call for exact Config, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Delegate for setBackgroundColor calls from Java.
		/// </summary>
		static Delegate cb_setBackgroundColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetBackgroundColor callback.
		/// </summary>
		static Delegate GetSetBackgroundColor_Ljava_lang_String_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_String_ == null)
				cb_setBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundColor_Ljava_lang_String_);
			return cb_setBackgroundColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and passes it to the virtual
		/// SetBackgroundColor.
		/// </summary>
		static void n_SetBackgroundColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var backgroundColor = JNIEnv.GetString (native_backgroundColor, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (backgroundColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setBackgroundColor, whose parameter is a string.
		/// </summary>
		static IntPtr id_setBackgroundColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBackgroundColor", "(Ljava/lang/String;)V", "GetSetBackgroundColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBackgroundColor (string backgroundColor)
		{
			// Resolved once against class_ref.
			if (id_setBackgroundColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setBackgroundColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(Ljava/lang/String;)V");
			// Temporary Java string for the argument, removed in the finally block.
			IntPtr native_backgroundColor = JNIEnv.NewString (backgroundColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_backgroundColor);
				// Exact-type dispatch, as in every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_backgroundColor);
			}
		}

		/// <summary>
		/// Delegate for setProgressBarColor calls from Java.
		/// </summary>
		static Delegate cb_setProgressBarColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetProgressBarColor callback.
		/// </summary>
		static Delegate GetSetProgressBarColor_Ljava_lang_String_Handler ()
		{
			if (cb_setProgressBarColor_Ljava_lang_String_ == null)
				cb_setProgressBarColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgressBarColor_Ljava_lang_String_);
			return cb_setProgressBarColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and calls the virtual SetProgressBarColor with it.
		/// </summary>
		static void n_SetProgressBarColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressBarColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var progressBarColor = JNIEnv.GetString (native_progressBarColor, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressBarColor (progressBarColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setProgressBarColor.
		/// </summary>
		static IntPtr id_setProgressBarColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setProgressBarColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProgressBarColor", "(Ljava/lang/String;)V", "GetSetProgressBarColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetProgressBarColor (string progressBarColor)
		{
			// Lazy method ID lookup.
			if (id_setProgressBarColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProgressBarColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgressBarColor", "(Ljava/lang/String;)V");
			// Local Java string for the argument, freed in the finally block.
			IntPtr native_progressBarColor = JNIEnv.NewString (progressBarColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_progressBarColor);
				// Virtual for exact Config; nonvirtual otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgressBarColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressBarColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference on every path.
				JNIEnv.DeleteLocalRef (native_progressBarColor);
			}
		}

		/// <summary>
		/// Delegate for setStatusBarColor calls from Java.
		/// </summary>
		static Delegate cb_setStatusBarColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetStatusBarColor callback.
		/// </summary>
		static Delegate GetSetStatusBarColor_Ljava_lang_String_Handler ()
		{
			if (cb_setStatusBarColor_Ljava_lang_String_ == null)
				cb_setStatusBarColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatusBarColor_Ljava_lang_String_);
			return cb_setStatusBarColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and forwards it to the virtual SetStatusBarColor.
		/// </summary>
		static void n_SetStatusBarColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_statusBarColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var statusBarColor = JNIEnv.GetString (native_statusBarColor, JniHandleOwnership.DoNotTransfer);
			__this.SetStatusBarColor (statusBarColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setStatusBarColor.
		/// </summary>
		static IntPtr id_setStatusBarColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setStatusBarColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStatusBarColor", "(Ljava/lang/String;)V", "GetSetStatusBarColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStatusBarColor (string statusBarColor)
		{
			// Lazy method ID lookup.
			if (id_setStatusBarColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setStatusBarColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStatusBarColor", "(Ljava/lang/String;)V");
			// Temporary Java string, deleted after the call.
			IntPtr native_statusBarColor = JNIEnv.NewString (statusBarColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_statusBarColor);
				// Same exact-type dispatch rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStatusBarColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusBarColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument string whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_statusBarColor);
			}
		}

		/// <summary>
		/// Delegate for setToolbarColor calls from Java.
		/// </summary>
		static Delegate cb_setToolbarColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetToolbarColor callback.
		/// </summary>
		static Delegate GetSetToolbarColor_Ljava_lang_String_Handler ()
		{
			if (cb_setToolbarColor_Ljava_lang_String_ == null)
				cb_setToolbarColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolbarColor_Ljava_lang_String_);
			return cb_setToolbarColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and forwards it to the virtual SetToolbarColor.
		/// </summary>
		static void n_SetToolbarColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbarColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var toolbarColor = JNIEnv.GetString (native_toolbarColor, JniHandleOwnership.DoNotTransfer);
			__this.SetToolbarColor (toolbarColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setToolbarColor.
		/// </summary>
		static IntPtr id_setToolbarColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setToolbarColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setToolbarColor", "(Ljava/lang/String;)V", "GetSetToolbarColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetToolbarColor (string toolbarColor)
		{
			// Lazy method ID lookup.
			if (id_setToolbarColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setToolbarColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToolbarColor", "(Ljava/lang/String;)V");
			// Temporary Java string for the argument.
			IntPtr native_toolbarColor = JNIEnv.NewString (toolbarColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_toolbarColor);
				// Virtual call only for an exact Config.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolbarColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the temporary string on every path.
				JNIEnv.DeleteLocalRef (native_toolbarColor);
			}
		}

		/// <summary>
		/// Delegate for setToolbarIconColor calls from Java.
		/// </summary>
		static Delegate cb_setToolbarIconColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetToolbarIconColor callback.
		/// </summary>
		static Delegate GetSetToolbarIconColor_Ljava_lang_String_Handler ()
		{
			if (cb_setToolbarIconColor_Ljava_lang_String_ == null)
				cb_setToolbarIconColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolbarIconColor_Ljava_lang_String_);
			return cb_setToolbarIconColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and forwards it to the virtual SetToolbarIconColor.
		/// </summary>
		static void n_SetToolbarIconColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbarIconColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var toolbarIconColor = JNIEnv.GetString (native_toolbarIconColor, JniHandleOwnership.DoNotTransfer);
			__this.SetToolbarIconColor (toolbarIconColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setToolbarIconColor.
		/// </summary>
		static IntPtr id_setToolbarIconColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setToolbarIconColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setToolbarIconColor", "(Ljava/lang/String;)V", "GetSetToolbarIconColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetToolbarIconColor (string toolbarIconColor)
		{
			// Lazy method ID lookup.
			if (id_setToolbarIconColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setToolbarIconColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToolbarIconColor", "(Ljava/lang/String;)V");
			// Temporary Java string, freed in the finally block.
			IntPtr native_toolbarIconColor = JNIEnv.NewString (toolbarIconColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_toolbarIconColor);
				// Exact-type dispatch as elsewhere.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarIconColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolbarIconColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string even on failure.
				JNIEnv.DeleteLocalRef (native_toolbarIconColor);
			}
		}

		/// <summary>
		/// Delegate for setToolbarTextColor calls from Java.
		/// </summary>
		static Delegate cb_setToolbarTextColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the SetToolbarTextColor callback.
		/// </summary>
		static Delegate GetSetToolbarTextColor_Ljava_lang_String_Handler ()
		{
			if (cb_setToolbarTextColor_Ljava_lang_String_ == null)
				cb_setToolbarTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolbarTextColor_Ljava_lang_String_);
			return cb_setToolbarTextColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and forwards it to the virtual SetToolbarTextColor.
		/// </summary>
		static void n_SetToolbarTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbarTextColor)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var toolbarTextColor = JNIEnv.GetString (native_toolbarTextColor, JniHandleOwnership.DoNotTransfer);
			__this.SetToolbarTextColor (toolbarTextColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setToolbarTextColor.
		/// </summary>
		static IntPtr id_setToolbarTextColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='setToolbarTextColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setToolbarTextColor", "(Ljava/lang/String;)V", "GetSetToolbarTextColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetToolbarTextColor (string toolbarTextColor)
		{
			// Lazy method ID lookup.
			if (id_setToolbarTextColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setToolbarTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToolbarTextColor", "(Ljava/lang/String;)V");
			// Temporary Java string for the argument.
			IntPtr native_toolbarTextColor = JNIEnv.NewString (toolbarTextColor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_toolbarTextColor);
				// Virtual for exact Config, nonvirtual otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarTextColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolbarTextColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the temporary string whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_toolbarTextColor);
			}
		}

		/// <summary>
		/// Delegate for Java's writeToParcel call routed into managed code.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the WriteToParcel callback, cached after the first request.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed path for writeToParcel. It wraps the destination Parcel and converts the
		/// flags before calling the virtual method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Lanlaro.Imagepicker.Model.Config __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and not released here.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast straight to ParcelableWriteFlags; bits with no named member pass
			// through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for writeToParcel.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Resolved once against class_ref.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Two arguments: the destination Parcel handle and the flags as a plain int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			// Exact-type dispatch, so a subclass that overrides WriteToParcel is not re-entered
			// from Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
			// Keeps the managed Parcel wrapper alive until Java has finished writing through its
			// raw handle.
			GC.KeepAlive (dest);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='EXTRA_CONFIG']"
		[Register ("EXTRA_CONFIG")]
		public const string ExtraConfig = "ImagePickerConfig";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='EXTRA_IMAGES']"
		[Register ("EXTRA_IMAGES")]
		public const string ExtraImages = "ImagePickerImages";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='RC_CAMERA_PERMISSION']"
		[Register ("RC_CAMERA_PERMISSION")]
		public const int RcCameraPermission = 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='RC_CAPTURE_IMAGE']"
		[Register ("RC_CAPTURE_IMAGE")]
		public const int RcCaptureImage = 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='RC_PICK_IMAGES']"
		[Register ("RC_PICK_IMAGES")]
		public const int RcPickImages = 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Config']/field[@name='RC_WRITE_EXTERNAL_STORAGE_PERMISSION']"
		[Register ("RC_WRITE_EXTERNAL_STORAGE_PERMISSION")]
		public const int RcWriteExternalStoragePermission = 102;
	}
}
