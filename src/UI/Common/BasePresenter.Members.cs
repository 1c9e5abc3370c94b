/*
 * Exposes the Java class BasePresenter to managed code through JNI, in both directions. Each Java
 * method gets a managed member that calls into Java, plus a static callback and handler getter.
 * The Register attribute names that getter so Java can reach a managed override. Class and method
 * handles are looked up once and cached in static fields. Inside each member, a check against
 * ThresholdType chooses a virtual call for the plain class and a nonvirtual call on the Java class
 * for managed subclasses.
 */
using System;
using Android.Runtime;
using Com.Lanlaro.Imagepicker.UI.Common;

namespace Com.Lanlaro.Imagepicker.UI.Common {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']"
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/common/BasePresenter", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lanlaro.imagepicker.ui.common.MvpView"})]
    public partial class BasePresenter : global::Java.Lang.Object
    {
        // FindClass fills this in on first access through class_ref and reuses it afterwards, so
        // the Java class is looked up only once.
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lanlaro/imagepicker/ui/common/BasePresenter", ref java_class_handle);
            }
        }

        // Together with ThresholdType, this names the Java class and managed type this wrapper
        // binds; members compare GetType() with ThresholdType to decide how to call into Java.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BasePresenter); }
        }
        
        // Wraps an existing Java object handle; transfer says whether this wrapper takes ownership
        // of that reference.
        protected BasePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {

        }

        static Delegate cb_isViewAttached;
        static IntPtr id_isViewAttached;

        // The Register attribute on IsViewAttached names this getter; it builds the Java-callable
        // delegate on first use and caches it in cb_isViewAttached.
        static Delegate GetIsViewAttachedHandler ()
        {
            if (cb_isViewAttached == null)
                cb_isViewAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewAttached);
            return cb_isViewAttached;
        }

        // Runs when Java calls isViewAttached on a managed subclass: it finds the managed wrapper
        // for the Java this without taking over its reference, then reads the managed property so
        // an override runs.
        static bool n_IsViewAttached (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.UI.Common.BasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsViewAttached;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='isViewAttached' and count(parameter)=0]"
        protected virtual bool IsViewAttached {
            [Register ("isViewAttached", "()Z", "GetIsViewAttachedHandler")]
            get {
                // The method ID is cached after the first lookup, but the nonvirtual branch below
                // looks its ID up again on every call.
                if (id_isViewAttached == IntPtr.Zero)
                    id_isViewAttached = JNIEnv.GetMethodID (class_ref, "isViewAttached", "()Z");
                try {
                    // A plain BasePresenter can use a virtual Java call. For a managed subclass
                    // the call goes nonvirtually to BasePresenter's Java implementation, because a
                    // virtual call would dispatch back into the managed override and recurse.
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
            // Turns the managed view into a new local reference for the Java caller to own.
            return JNIEnv.ToLocalJniHandle (__this.View);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='getView' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Object View {
            [Register ("getView", "()Lcom/lanlaro/imagepicker/ui/common/MvpView;", "GetGetViewHandler")]
            get {
                if (id_getView == IntPtr.Zero)
                    id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Lcom/lanlaro/imagepicker/ui/common/MvpView;");
                try {
                    // TransferLocalRef gives the returned local reference to the wrapper, so this
                    // getter does not delete it itself.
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
            // The view reference belongs to the Java caller, so it is wrapped with DoNotTransfer.
            global::Java.Lang.Object view = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.AttachView (view);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='attachView' and count(parameter)=1 and parameter[1][@type='com.lanlaro.imagepicker.ui.common.MvpView']]"
        [Register ("attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V", "GetAttachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_Handler")]
        public virtual unsafe void AttachView (global::Java.Lang.Object view)
        {
            if (id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ == IntPtr.Zero)
                id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_ = JNIEnv.GetMethodID (class_ref, "attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V");
            // This local reference exists only for the call; the finally block deletes it whether
            // or not the call throws.
            IntPtr native_view = JNIEnv.ToLocalJniHandle (view);
            try {
                // One stack-allocated JValue holds attachView's single argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_view);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_attachView_Lcom_lanlaro_imagepicker_ui_common_MvpView_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachView", "(Lcom/lanlaro/imagepicker/ui/common/MvpView;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_view);
                // Keeps view reachable until the Java call has returned, so its Java peer is not
                // collected while native_view is still in use.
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
            // Calls the managed member, so a subclass override of DetachView runs when Java
            // invokes detachView.
            __this.DetachView ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/method[@name='detachView' and count(parameter)=0]"
        [Register ("detachView", "()V", "GetDetachViewHandler")]
        public virtual unsafe void DetachView ()
        {
            if (id_detachView == IntPtr.Zero)
                id_detachView = JNIEnv.GetMethodID (class_ref, "detachView", "()V");
            try {
                // Uses the same choice between a virtual and a nonvirtual call as IsViewAttached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_detachView);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detachView", "()V"));
            } finally {
            }
        }

    }
}
