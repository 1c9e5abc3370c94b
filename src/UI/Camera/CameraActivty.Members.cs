/*
 * Binds the Java camera activity, an AppCompatActivity that also implements ICameraView. An
 * instance can be created from managed code through the no-argument constructor or wrap an
 * existing Java handle. finishPickImages passes a list of images to the Java implementation; when
 * Java invokes it on a managed subclass, the n_ callback routes the call to the managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Camera {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']"
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/camera/CameraActivty", DoNotGenerateAcw=true)]
    public partial class CameraActivty : global::Android.Support.V7.App.AppCompatActivity, global::Com.Lanlaro.Imagepicker.UI.Camera.ICameraView
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Declared new to hide the base activity's class_ref; this one names the camera activity's
        /// Java class, and ThresholdClass uses it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/camera/CameraActivty", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CameraActivty); }
        }
        
        /// <summary>
        /// Used by the runtime to wrap an activity that Java already created.
        /// </summary>
        protected CameraActivty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {

        }

        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']/constructor[@name='CameraActivty' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CameraActivty ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java itself started the activity and the managed
            // counterpart is being built, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass is created as an instance of its own Java peer class, matched
                // by type and the "()V" signature.
                if (GetType () != typeof (CameraActivty)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The no-argument constructor ID is cached statically, since it belongs to the
                // bound class.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // The handle is set between allocation and the Java constructor, so the Java
                // object already belongs to this managed object when that constructor runs.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static Delegate cb_finishPickImages_Ljava_util_List_;
        static IntPtr id_finishPickImages_Ljava_util_List_;

        static Delegate GetFinishPickImages_Ljava_util_List_Handler ()
        {
            if (cb_finishPickImages_Ljava_util_List_ == null)
                cb_finishPickImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishPickImages_Ljava_util_List_);
            return cb_finishPickImages_Ljava_util_List_;
        }

        /// <summary>
        /// Java owns the list handle, so it is wrapped without taking over the reference before the
        /// managed FinishPickImages is called.
        /// </summary>
        static void n_FinishPickImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
        {
            global::Com.Lanlaro.Imagepicker.UI.Camera.CameraActivty __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Camera.CameraActivty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
            __this.FinishPickImages (images);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']/method[@name='finishPickImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanlaro.imagepicker.model.Image&gt;']]"
        [Register ("finishPickImages", "(Ljava/util/List;)V", "GetFinishPickImages_Ljava_util_List_Handler")]
        public virtual unsafe void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images)
        {
            if (id_finishPickImages_Ljava_util_List_ == IntPtr.Zero)
                id_finishPickImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishPickImages", "(Ljava/util/List;)V");
            // The managed list becomes a local Java list for the call. The finally block deletes
            // it even if the call throws, and KeepAlive keeps the managed list reachable until the
            // call ends.
            IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_images);
                // A non-virtual call on subclasses keeps an override that calls the base from
                // recursing back into itself through Java.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_finishPickImages_Ljava_util_List_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishPickImages", "(Ljava/util/List;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_images);
                GC.KeepAlive (images);
            }
        }
    }
}
