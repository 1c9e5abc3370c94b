/*
 * Wraps a Java Folder object, exposing its name and its list of images as read-only properties
 * that call the Java getters through JNI. Instances come only from existing Java handles, because
 * the one constructor takes a reference that already exists. The static n_ methods and handler
 * getters let Java read these values from a managed subclass that overrides them.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Folder']"
	[global::Android.Runtime.Register ("com/lanlaro/imagepicker/model/Folder", DoNotGenerateAcw=true)]
	public class Folder : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the class reference; FindClass with a ref argument fills it on first use and
		/// returns the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanlaro/imagepicker/model/Folder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Folder); }
		}

		/// <summary>
		/// Only wraps an existing Java object; no constructor here creates one from managed code.
		/// </summary>
		protected Folder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getFolderName;
		static Delegate GetGetFolderNameHandler ()
		{
			if (cb_getFolderName == null)
				cb_getFolderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFolderName);
			return cb_getFolderName;
		}

		static IntPtr n_GetFolderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Folder __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Folder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, returned as a local reference to the
			// Java caller.
			return JNIEnv.NewString (__this.FolderName);
		}

		static IntPtr id_getFolderName;
		public virtual string FolderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Folder']/method[@name='getFolderName' and count(parameter)=0]"
			[Register ("getFolderName", "()Ljava/lang/String;", "GetGetFolderNameHandler")]
			get {
				// Static, because the ID is looked up on the bound class that every instance
				// shares.
				if (id_getFolderName == IntPtr.Zero)
					id_getFolderName = JNIEnv.GetMethodID (class_ref, "getFolderName", "()Ljava/lang/String;");
				// For a managed subclass, a virtual call would go back into its own override and
				// recurse, so the Java implementation is called non-virtually instead.
				// TransferLocalRef lets GetString free the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFolderName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFolderName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImages;
		static Delegate GetGetImagesHandler ()
		{
			if (cb_getImages == null)
				cb_getImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImages);
			return cb_getImages;
		}

		static IntPtr n_GetImages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlaro.Imagepicker.Model.Folder __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Model.Folder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (__this.Images);
		}

		static IntPtr id_getImages;
		public virtual global::System.Collections.Generic.IList<global::Com.Lanlaro.Imagepicker.Model.Image> Images {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.model']/class[@name='Folder']/method[@name='getImages' and count(parameter)=0]"
			[Register ("getImages", "()Ljava/util/ArrayList;", "GetGetImagesHandler")]
			get {
				if (id_getImages == IntPtr.Zero)
					id_getImages = JNIEnv.GetMethodID (class_ref, "getImages", "()Ljava/util/ArrayList;");
				// The Java getter's signature returns an ArrayList; its local reference is handed
				// over to the managed IList wrapper, which then owns it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getImages), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImages", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
