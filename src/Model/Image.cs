/*
 * Wraps the Java Image model, which holds an id, a name and a path that are read through JNI
 * getters. It is Android-parcelable, so it can travel inside an Intent; the example app reads
 * picked images back this way through Config.ExtraImages. Unlike Folder, it can also be created
 * from managed code. The constructor builds a Java object from the three values, using either the
 * bound class's constructor or, for a managed subclass, that subclass's Java peer. Each member
 * caches its method ID statically and calls Java non-virtually for subclasses, while the n_
 * callbacks let Java reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/model/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object, global::Android.OS.IParcelable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/model/Image", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Image); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Image that already exists, such as one arriving in a
		/// result Intent.
		/// </summary>
		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_JLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/constructor[@name='Image' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Image (long id, string name, string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object and the runtime is building
			// its managed counterpart, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local Java references needed during construction. The finally
			// block frees them on every path, including the early subclass return and a failing
			// call.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [3];
				// The order follows the signature (JLjava/lang/String;Ljava/lang/String;)V: the
				// long id first, then the name, then the path.
				__args [0] = new JValue (id);
				__args [1] = new JValue (native_name);
				__args [2] = new JValue (native_path);
				// A managed subclass needs its Java object to be an instance of its own Java peer
				// class, so creation goes by managed type and signature rather than by the cached
				// constructor ID.
				if (GetType () != typeof (Image)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JLjava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;Ljava/lang/String;)V");
				// SetHandle runs between Start and Finish, so the new Java object is tied to this
				// managed object before its Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Image __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long crosses JNI as a plain value, so no reference needs freeing here or in the
			// getter below.
			return __this.Id;
		}

		static IntPtr id_getId;
		public virtual long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Image __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static IntPtr id_getName;
		public virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Lanlaro.Imagepicker.Model.Image __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java callers get the path as a new local string reference.
			return JNIEnv.NewString (__this.Path);
		}

		static IntPtr id_getPath;
		public virtual string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/method[@name='getPath' and count(parameter)=0]"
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

		static Delegate cb_describeContents;
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Image __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Lanlaro.Imagepicker.Model.Image __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Java passes the flags as a plain int, and the cast does no range check, so unknown
			// bits reach the managed override unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Image']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			// The flags go back to Java as their int value, the reverse of the cast in the
			// callback above.
			__args [1] = new JValue ((int) flags);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
			// Keeps the managed Parcel wrapper reachable until the JNI call returns, so its handle
			// cannot be finalized while Java is still writing into it.
			GC.KeepAlive (dest);
		}
	}
}
