using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Lanlaro.Imagepicker.UI.Common;

namespace Com.Lanlaro.Imagepicker.UI.Common {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']"
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/common/BasePresenter", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lanlaro.imagepicker.ui.common.MvpView"})]
    public partial class BasePresenter : global::Java.Lang.Object
    {
        // Holds the Java class reference. It is filled on the first read of class_ref and reused
        // after that.
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/common/BasePresenter", ref java_class_handle);
            }
        }

        // ThresholdClass and ThresholdType mark where calls stop dispatching virtually. They must
        // name this binding's own Java and managed types.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BasePresenter); }
        }
        
        // The runtime uses this to wrap a Java object that already exists. The transfer value says
        // whether this wrapper takes over the given reference.
        protected BasePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {

        }

        // A static field keeps the delegate alive while Java holds the native function pointer
        // made from it. The delegate is created only once, on first registration.
        static Delegate cb_isViewAttached;
        static IntPtr id_isViewAttached;

        static Delegate GetIsViewAttachedHandler ()
        {
            if (cb_isViewAttached == null)
                cb_isViewAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewAttached);
            return cb_isViewAttached;
        }

        // Java calls this when a managed subclass overrides IsViewAttached. The reference belongs
        // to the JNI call, so the wrapper uses DoNotTransfer.
        static bool n_IsViewAttached (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsViewAttached;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='isViewAttached' and count(parameter)=0]"
        protected virtual bool IsViewAttached {
            [Register ("isViewAttached", "()Z", "GetIsViewAttachedHandler")]
            get {
                // A method ID stays valid while the class is loaded, so it is looked up once and
                // reused.
                if (id_isViewAttached == IntPtr.Zero)
                    id_isViewAttached = JNIEnv.GetMethodID (class_ref, "isViewAttached", "()Z");
                try {
                    // An instance of exactly this type calls virtually. A managed subclass gets a
                    // non-virtual call on the base Java class instead. A virtual call would reach
                    // its own override through the Java wrapper and recurse without end if that
                    // override calls base.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isViewAttached);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewAttached", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_getView;
        static IntPtr id_getView;

        static Delegate GetGetViewHandler ()
        {
            if (cb_getView == null)
                cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
            return cb_getView;
        }

        static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.View);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='getView' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Object View {
            // The property is typed Java.Lang.Object because the Java view type is the type
            // parameter T, which the binding does not carry.
            [Register ("getView", "()Lcom/lanlaro/imagepicker/ui/common/MvpView;", "GetGetViewHandler")]
            get {
                if (id_getView == IntPtr.Zero)
                    id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Lcom/lanlaro/imagepicker/ui/common/MvpView;");
                try {
                    // CallObjectMethod returns a new local reference. TransferLocalRef hands it to
                    // the wrapper, which then releases it.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Lcom/lanlaro/imagepicker/ui/common/MvpView;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_;
        static IntPtr id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_;

        static Delegate GetAttachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_Handler ()
        {
            if (cb_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ == null)
                cb_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_);
            return cb_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_;
        }

        static void n_AttachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view reference also belongs to the JNI call, so the wrapper must not take it
            // over.
            global::Java.Lang.Object view = (global::Java.Lang.Object)global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.AttachView (view);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='attachView' and count(parameter)=1 and parameter[1][@type='com.lanlaro.imagepicker.ui.common.MvpView']]"
        [Register ("attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V", "GetAttachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_Handler")]
        public virtual unsafe void AttachView (global::Java.Lang.Object view)
        {
            if (id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ == IntPtr.Zero)
                id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ = JNIEnv.GetMethodID (class_ref, "attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V");
            // This local reference lives only for the Java call. It is freed in the finally block,
            // even when the call throws.
            IntPtr native_view = JNIEnv.ToLocalJniHandle (view);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_view);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_view);
                // This stops the managed view, and with it its Java peer, from being collected
                // before the call returns.
                GC.KeepAlive (view);
            }
        }

        static Delegate cb_detachView;
        static IntPtr id_detachView;

        static Delegate GetDetachViewHandler ()
        {
            if (cb_detachView == null)
                cb_detachView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DetachView);
            return cb_detachView;
        }

        static void n_DetachView (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DetachView ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='detachView' and count(parameter)=0]"
        [Register ("detachView", "()V", "GetDetachViewHandler")]
        public virtual unsafe void DetachView ()
        {
            if (id_detachView == IntPtr.Zero)
                id_detachView = JNIEnv.GetMethodID (class_ref, "detachView", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_detachView);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detachView", "()V"));
            } finally {
            }
        }

    }

    /// <summary>
    /// Wraps a Java object that implements MvpView but has no managed class of its own.
    /// </summary>
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/common/MvpView", DoNotGenerateAcw=true)]
    internal class IMvpViewInvoker : global::Java.Lang.Object, IMvpView
    {
        /// <summary>
        /// This is looked up once, when the type is first used. Only Validate uses it, to check the
        /// interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/common/MvpView");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IMvpViewInvoker); }
        }

        public static IMvpView GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMvpView> (handle, transfer);
        }

        /// <summary>
        /// This runs before the base constructor. A handle that is not an MvpView throws
        /// InvalidCastException, so no wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.ui.common.MvpView"));
            return handle;
        }

        /// <summary>
        /// Releases the per-instance global class reference. Zeroing it makes a second Dispose skip
        /// the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMvpViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The object's own runtime class becomes ThresholdClass. It is kept as a global
            // reference because the local one expires when the current native frame returns.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
namespace Com.Lanlaro.Imagepicker.UI.Camera {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']"
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/camera/CameraActivty", DoNotGenerateAcw=true)]
    public partial class CameraActivty : global::Android.Support.V7.App.AppCompatActivity, global::Com.Lanlaro.Imagepicker.UI.Camera.ICameraView
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// new hides the class_ref inherited from AppCompatActivity, so calls here resolve against
        /// CameraActivty.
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
        
        protected CameraActivty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {

        }

        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']/constructor[@name='CameraActivty' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CameraActivty ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and this constructor only
            // binds the managed peer to it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass must be created through its own generated Java type, found
                // from GetType(). That way Java calls to overridden methods come back to managed
                // code.
                if (GetType () != typeof (CameraActivty)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Only the exact bound type calls the Java no-argument constructor directly.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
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

        static void n_FinishPickImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
        {
            global::Com.Lanlaro.Imagepicker.UI.Camera.CameraActivty __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Camera.CameraActivty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The list handle belongs to the JNI call, so the wrapper does not take ownership of
            // it.
            var images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer);
            __this.FinishPickImages (images);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/class[@name='CameraActivty']/method[@name='finishPickImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanlaro.imagepicker.model.Image&gt;']]"
        [Register ("finishPickImages", "(Ljava/util/List;)V", "GetFinishPickImages_Ljava_util_List_Handler")]
        public virtual unsafe void FinishPickImages (IList<global::Com.Lanlaro.Imagepicker.Model.Image> images)
        {
            if (id_finishPickImages_Ljava_util_List_ == IntPtr.Zero)
                id_finishPickImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishPickImages", "(Ljava/util/List;)V");
            // Turns the managed list into a Java List local reference. The reference is deleted in
            // the finally block, and images is kept alive until the call ends.
            IntPtr native_images = global::Android.Runtime.JavaList<global::Com.Lanlaro.Imagepicker.Model.Image>.ToLocalJniHandle (images);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_images);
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
