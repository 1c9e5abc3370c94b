/*
 * Wraps a Java reference to an object that implements the empty MvpView interface so it can be
 * used as IMvpView in .NET. The constructor checks the object's type through Validate, then holds
 * a global reference to its runtime class. ThresholdClass exposes that reference and Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Common {
    [global::Android.Runtime.Register ("com/lanlaro/imagepicker/ui/common/MvpView", DoNotGenerateAcw=true)]
    internal class IMvpViewInvoker : global::Java.Lang.Object, IMvpView
    {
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

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException when the handle's object is not an MvpView. Because it
            // is called in the base argument, it runs before the wrapper is built.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.ui.common.MvpView"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is zeroed after release, so repeated Dispose calls free it only once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMvpViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
