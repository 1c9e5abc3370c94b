/*
 * Exposes an Android View implemented in Java to managed code by forwarding every property and
 * method to the Java object through JNI, and by routing calls from Java back into managed
 * overrides. Each member follows one pattern: a JNI method ID cached on first use, a comparison of
 * GetType() with ThresholdType that picks a virtual call for the exact type or a nonvirtual call
 * on ThresholdClass for managed subclasses, and a static n_ callback with a cached delegate that
 * the runtime registers so Java can reach managed overrides. A constructor must create the Java
 * peer before any other member runs, because every call goes through Handle. Nested types wrap the
 * Java callback interface and the saved-state class used when instance state is saved and
 * restored.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.Widget
{
    /// <summary>
    /// Binds this managed type to the existing Java class of that name; DoNotGenerateAcw stops the
    /// build from emitting a Java wrapper for this type itself, since the Java class already
    /// supplies the implementation.
    /// </summary>
    [global::Android.Runtime.Register("com/lanlaro/imagepicker/widget/ProgressWheel", DoNotGenerateAcw = true)]
    public class ProgressWheel : global::Android.Views.View
    {
        /// <summary>
        /// Holds the Java class reference once class_ref has looked it up; 'new' hides the View
        /// members of the same name so every lookup in this type resolves against this Java class
        /// rather than the base view class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Passing java_class_handle by ref lets FindClass store the found class on the first read
        /// and return the stored handle on later reads, so the lookup cost is paid once per
        /// process.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Every method ID and the nonvirtual fallback below are resolved against this
                // class, so a wrong name here breaks every member at first use.
                return JNIEnv.FindClass ("com/lanlaro/imagepicker/widget/ProgressWheel", ref java_class_handle);
            }
        }

        /// <summary>
        /// Supplies the class used for nonvirtual calls when the instance is a managed subclass, so
        /// those calls run this Java class's implementation instead of dispatching back to the
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every member: equal means the instance is exactly
        /// ProgressWheel and an ordinary virtual JNI call is correct; anything else is a managed
        /// subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ProgressWheel); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one handed to managed code by Java;
        /// transfer says whether this wrapper takes over the given reference or leaves it with the
        /// caller.
        /// </summary>
        protected ProgressWheel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// JNI method ID of the (Context) constructor, resolved once on the first direct
        /// ProgressWheel construction and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Creates a new Java ProgressWheel for the given context and attaches it to this managed
        /// instance.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ProgressWheel (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so a nonzero Handle here means a peer was attached
            // already, as when Java created the object and then activated this managed instance;
            // creating a second Java object would leave the first one detached.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments sit on the stack only for the JNI calls below; each JValue carries the
            // argument's JNI handle, not the managed object itself.
            JValue* __args = stackalloc JValue [1];
            // A single slot, matching the one parameter in the "(Landroid/content/Context;)V"
            // signature.
            __args [0] = new JValue (context);
            // A managed subclass needs its own Java peer type, so the object is created from
            // GetType() and the signature string, letting the runtime pick that peer's matching
            // constructor instead of this class's.
            if (GetType () != typeof (ProgressWheel)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Allocation and the Java constructor run in two steps so SetHandle has attached
                // the handle before the constructor runs; virtual calls made from the Java
                // constructor into overridden members can then find this managed instance.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                return;
            }

            // The constructor ID is looked up only on the first direct construction; "<init>" with
            // the one-argument signature selects the (Context) constructor.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            // TransferLocalRef makes the wrapper own the local reference returned by
            // StartCreateInstance, so no separate cleanup of it is needed here.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            // Keeps context reachable until the JNI calls have finished, because the stack
            // argument holds only its handle and the collector could otherwise reclaim the wrapper
            // during the call.
            GC.KeepAlive (context);
        }

        /// <summary>
        /// JNI method ID of the (Context, AttributeSet) constructor, the overload Android layout
        /// inflation calls, cached after its first lookup.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        /// <summary>
        /// Creates a new Java ProgressWheel for the given context and attribute set and attaches it
        /// to this managed instance.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe ProgressWheel (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the one-argument constructor: an already attached peer, such as
            // one built by layout inflation in Java, must not be replaced by a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Two slots whose order must match the signature: context first, attrs second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context);
            __args [1] = new JValue (attrs);
            // Subclass path: the runtime creates the subclass's own Java peer through its
            // two-argument constructor, named by the same signature string.
            if (GetType () != typeof (ProgressWheel)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor after SetHandle so callbacks made during construction
                // reach this instance; the early return skips the cached-ID path below.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                return;
            }

            // Resolved once; a typo in the signature would make GetMethodID fail at first
            // construction, not at build time.
            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                    JniHandleOwnership.TransferLocalRef);
            // Completes construction of the directly created Java object using the cached
            // constructor ID.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            GC.KeepAlive (context);
            // Both arguments are kept alive past the JNI calls, since the stack array holds only
            // their handles.
            GC.KeepAlive (attrs);
        }

        /// <summary>
        /// Cached delegate for the getBarColor callback, created once so the same delegate serves
        /// every managed subclass whose Java peer is registered.
        /// </summary>
        static Delegate cb_getBarColor;
        /// <summary>
        /// Named as the handler in the BarColor getter's Register attribute; the runtime calls it
        /// while registering native methods, and JNINativeWrapper wraps n_GetBarColor so a managed
        /// exception is handled at the JNI boundary rather than unwinding through native frames.
        /// </summary>
        static Delegate GetGetBarColorHandler ()
        {
            if (cb_getBarColor == null)
                cb_getBarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBarColor);
            return cb_getBarColor;
        }

        /// <summary>
        /// Entry point when Java calls getBarColor on a managed subclass's peer: finds the managed
        /// wrapper for native__this and returns its BarColor, which may be an override.
        /// </summary>
        static int n_GetBarColor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI call frame; the wrapper must
            // not release it.
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BarColor;
        }

        /// <summary>
        /// Cached delegate for the setBarColor callback, built on first request like the getter's.
        /// </summary>
        static Delegate cb_setBarColor_I;
        /// <summary>
        /// Handler named in the setter's Register attribute; the Action signature mirrors the Java
        /// method taking one int and returning nothing.
        /// </summary>
        static Delegate GetSetBarColor_IHandler ()
        {
            if (cb_setBarColor_I == null)
                cb_setBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarColor_I);
            return cb_setBarColor_I;
        }

        /// <summary>
        /// Java-to-managed path for setBarColor: the int arrives unchanged and is assigned through
        /// the managed property, so an override in a subclass receives it.
        /// </summary>
        static void n_SetBarColor_I (IntPtr jnienv, IntPtr native__this, int barColor)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BarColor = barColor;
        }

        /// <summary>
        /// getBarColor method ID, resolved against class_ref on first use and shared by all
        /// instances.
        /// </summary>
        static IntPtr id_getBarColor;
        /// <summary>
        /// setBarColor method ID, cached the same way as the getter's.
        /// </summary>
        static IntPtr id_setBarColor_I;
        /// <summary>
        /// Bar color as the int that the Java getter returns; get and set each cross JNI on every
        /// access, with nothing cached on the managed side.
        /// </summary>
        public virtual unsafe int BarColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getBarColor' and count(parameter)=0]"
            [Register ("getBarColor", "()I", "GetGetBarColorHandler")]
            get {
                // A zero ID means not looked up yet; after the first successful lookup the check
                // is skipped.
                if (id_getBarColor == IntPtr.Zero)
                    id_getBarColor = JNIEnv.GetMethodID (class_ref, "getBarColor", "()I");
                // Exact type uses virtual dispatch; a subclass gets a nonvirtual call so that
                // base.BarColor in an override runs the Java implementation instead of calling
                // back into the override without end.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBarColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setBarColor", "(I)V", "GetSetBarColor_IHandler")]
            set {
                // Lazy lookup of the "(I)V" setter, one int parameter and no result.
                if (id_setBarColor_I == IntPtr.Zero)
                    id_setBarColor_I = JNIEnv.GetMethodID (class_ref, "setBarColor", "(I)V");
                // One slot holding the new int value for the Java setter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same exact-type check as the getter; the nonvirtual branch looks its method ID
                // up on every call instead of caching it.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setBarColor_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the getBarWidth callback.
        /// </summary>
        static Delegate cb_getBarWidth;
        /// <summary>
        /// Handler named by the BarWidth getter's Register attribute, returning a delegate for
        /// n_GetBarWidth.
        /// </summary>
        static Delegate GetGetBarWidthHandler ()
        {
            if (cb_getBarWidth == null)
                cb_getBarWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBarWidth);
            return cb_getBarWidth;
        }

        /// <summary>
        /// Java calls this for a managed subclass's getBarWidth; the value comes from the managed
        /// BarWidth, overridden or not.
        /// </summary>
        static int n_GetBarWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BarWidth;
        }

        /// <summary>
        /// Cached delegate for the setBarWidth callback.
        /// </summary>
        static Delegate cb_setBarWidth_I;
        /// <summary>
        /// Handler named by the BarWidth setter's Register attribute.
        /// </summary>
        static Delegate GetSetBarWidth_IHandler ()
        {
            if (cb_setBarWidth_I == null)
                cb_setBarWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarWidth_I);
            return cb_setBarWidth_I;
        }

        /// <summary>
        /// Forwards the int Java passed to the managed BarWidth setter of the wrapper found for
        /// native__this.
        /// </summary>
        static void n_SetBarWidth_I (IntPtr jnienv, IntPtr native__this, int barWidth)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BarWidth = barWidth;
        }

        /// <summary>
        /// getBarWidth method ID, resolved lazily against class_ref.
        /// </summary>
        static IntPtr id_getBarWidth;
        /// <summary>
        /// setBarWidth method ID, resolved lazily against class_ref.
        /// </summary>
        static IntPtr id_setBarWidth_I;
        /// <summary>
        /// Bar width as the int that the Java getter returns; the managed side applies no range
        /// check and passes any int through.
        /// </summary>
        public virtual unsafe int BarWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getBarWidth' and count(parameter)=0]"
            [Register ("getBarWidth", "()I", "GetGetBarWidthHandler")]
            get {
                // "()I": no parameters, int result.
                if (id_getBarWidth == IntPtr.Zero)
                    id_getBarWidth = JNIEnv.GetMethodID (class_ref, "getBarWidth", "()I");
                // Virtual call for the exact type, nonvirtual call on ThresholdClass for
                // subclasses, so an override calling the base runs the Java code.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBarWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarWidth", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setBarWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setBarWidth", "(I)V", "GetSetBarWidth_IHandler")]
            set {
                // Setter ID lookup with the "(I)V" signature.
                if (id_setBarWidth_I == IntPtr.Zero)
                    id_setBarWidth_I = JNIEnv.GetMethodID (class_ref, "setBarWidth", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Subclasses reach the Java setter directly so an override that calls the base
                // does not recurse.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setBarWidth_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarWidth", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the getCircleRadius callback.
        /// </summary>
        static Delegate cb_getCircleRadius;
        /// <summary>
        /// Handler named by the CircleRadius getter's Register attribute.
        /// </summary>
        static Delegate GetGetCircleRadiusHandler ()
        {
            if (cb_getCircleRadius == null)
                cb_getCircleRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCircleRadius);
            return cb_getCircleRadius;
        }

        /// <summary>
        /// Java-to-managed getter path for circle radius, reading the managed property on the
        /// resolved wrapper.
        /// </summary>
        static int n_GetCircleRadius (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CircleRadius;
        }

        /// <summary>
        /// Cached delegate for the setCircleRadius callback.
        /// </summary>
        static Delegate cb_setCircleRadius_I;
        /// <summary>
        /// Handler named by the CircleRadius setter's Register attribute.
        /// </summary>
        static Delegate GetSetCircleRadius_IHandler ()
        {
            if (cb_setCircleRadius_I == null)
                cb_setCircleRadius_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCircleRadius_I);
            return cb_setCircleRadius_I;
        }

        /// <summary>
        /// Assigns the radius Java supplied through the managed property, so a subclass override
        /// sees it.
        /// </summary>
        static void n_SetCircleRadius_I (IntPtr jnienv, IntPtr native__this, int circleRadius)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CircleRadius = circleRadius;
        }

        /// <summary>
        /// getCircleRadius method ID cache.
        /// </summary>
        static IntPtr id_getCircleRadius;
        /// <summary>
        /// setCircleRadius method ID cache.
        /// </summary>
        static IntPtr id_setCircleRadius_I;
        /// <summary>
        /// Circle radius as the int that the Java getter returns; as with the other int properties,
        /// the value passes through unchanged in both directions.
        /// </summary>
        public virtual unsafe int CircleRadius {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getCircleRadius' and count(parameter)=0]"
            [Register ("getCircleRadius", "()I", "GetGetCircleRadiusHandler")]
            get {
                // Resolved on first read.
                if (id_getCircleRadius == IntPtr.Zero)
                    id_getCircleRadius = JNIEnv.GetMethodID (class_ref, "getCircleRadius", "()I");
                // Exact type versus subclass choice, as for BarColor.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getCircleRadius);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCircleRadius", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setCircleRadius' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setCircleRadius", "(I)V", "GetSetCircleRadius_IHandler")]
            set {
                // Resolved on first write.
                if (id_setCircleRadius_I == IntPtr.Zero)
                    id_setCircleRadius_I = JNIEnv.GetMethodID (class_ref, "setCircleRadius", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The managed int is passed in the JValue slot without conversion.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCircleRadius_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCircleRadius", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the isSpinning callback.
        /// </summary>
        static Delegate cb_isSpinning;
        /// <summary>
        /// Handler named by the IsSpinning getter's Register attribute.
        /// </summary>
        static Delegate GetIsSpinningHandler ()
        {
            if (cb_isSpinning == null)
                cb_isSpinning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSpinning);
            return cb_isSpinning;
        }

        /// <summary>
        /// Java-to-managed path for isSpinning; the bool result crosses back to Java as a JNI
        /// boolean.
        /// </summary>
        static bool n_IsSpinning (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSpinning;
        }

        /// <summary>
        /// isSpinning method ID; the property has no setter, so only one ID is cached.
        /// </summary>
        static IntPtr id_isSpinning;
        /// <summary>
        /// Read-only flag read from Java on every access; it is changed only through Spin,
        /// StopSpinning or other Java-side logic, never set directly from here.
        /// </summary>
        public virtual bool IsSpinning {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='isSpinning' and count(parameter)=0]"
            [Register ("isSpinning", "()Z", "GetIsSpinningHandler")]
            get {
                // "()Z" denotes a boolean result with no parameters.
                if (id_isSpinning == IntPtr.Zero)
                    id_isSpinning = JNIEnv.GetMethodID (class_ref, "isSpinning", "()Z");
                // Boolean variant of the same dispatch rule used by every member.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isSpinning);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSpinning", "()Z"));
            }
        }

        /// <summary>
        /// Cached delegate for the getProgress callback.
        /// </summary>
        static Delegate cb_getProgress;
        /// <summary>
        /// Handler named by the Progress getter's Register attribute; the delegate type returns a
        /// float to match "()F".
        /// </summary>
        static Delegate GetGetProgressHandler ()
        {
            if (cb_getProgress == null)
                cb_getProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetProgress);
            return cb_getProgress;
        }

        /// <summary>
        /// Java-to-managed getter for progress, returning the managed float.
        /// </summary>
        static float n_GetProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Progress;
        }

        /// <summary>
        /// Cached delegate for the setProgress callback.
        /// </summary>
        static Delegate cb_setProgress_F;
        /// <summary>
        /// Handler named by the Progress setter's Register attribute.
        /// </summary>
        static Delegate GetSetProgress_FHandler ()
        {
            if (cb_setProgress_F == null)
                cb_setProgress_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetProgress_F);
            return cb_setProgress_F;
        }

        /// <summary>
        /// Assigns the float Java supplied to the managed Progress property.
        /// </summary>
        static void n_SetProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Progress = progress;
        }

        /// <summary>
        /// getProgress method ID cache.
        /// </summary>
        static IntPtr id_getProgress;
        /// <summary>
        /// setProgress method ID cache.
        /// </summary>
        static IntPtr id_setProgress_F;
        /// <summary>
        /// Progress as the float held by the Java view; no clamping or validation happens on the
        /// managed side before the value reaches Java.
        /// </summary>
        public virtual unsafe float Progress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getProgress' and count(parameter)=0]"
            [Register ("getProgress", "()F", "GetGetProgressHandler")]
            get {
                // "()F": float result, no parameters.
                if (id_getProgress == IntPtr.Zero)
                    id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()F");
                // Float-returning variants of the virtual and nonvirtual calls.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getProgress);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgress", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setProgress", "(F)V", "GetSetProgress_FHandler")]
            set {
                // "(F)V": one float parameter, no result.
                if (id_setProgress_F == IntPtr.Zero)
                    id_setProgress_F = JNIEnv.GetMethodID (class_ref, "setProgress", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Setting goes through Java's setProgress; SetInstantProgress below is a separate
                // Java method that also takes a float.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setProgress_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(F)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the getRimColor callback.
        /// </summary>
        static Delegate cb_getRimColor;
        /// <summary>
        /// Handler named by the RimColor getter's Register attribute.
        /// </summary>
        static Delegate GetGetRimColorHandler ()
        {
            if (cb_getRimColor == null)
                cb_getRimColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRimColor);
            return cb_getRimColor;
        }

        /// <summary>
        /// Java-to-managed path returning the managed RimColor.
        /// </summary>
        static int n_GetRimColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RimColor;
        }

        /// <summary>
        /// Cached delegate for the setRimColor callback.
        /// </summary>
        static Delegate cb_setRimColor_I;
        /// <summary>
        /// Handler named by the RimColor setter's Register attribute.
        /// </summary>
        static Delegate GetSetRimColor_IHandler ()
        {
            if (cb_setRimColor_I == null)
                cb_setRimColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRimColor_I);
            return cb_setRimColor_I;
        }

        /// <summary>
        /// Passes the int from Java to the managed RimColor setter.
        /// </summary>
        static void n_SetRimColor_I (IntPtr jnienv, IntPtr native__this, int rimColor)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RimColor = rimColor;
        }

        /// <summary>
        /// getRimColor method ID cache.
        /// </summary>
        static IntPtr id_getRimColor;
        /// <summary>
        /// setRimColor method ID cache.
        /// </summary>
        static IntPtr id_setRimColor_I;
        /// <summary>
        /// Rim color as an int read and written through Java, paired with the separate BarColor
        /// property.
        /// </summary>
        public virtual unsafe int RimColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getRimColor' and count(parameter)=0]"
            [Register ("getRimColor", "()I", "GetGetRimColorHandler")]
            get {
                // Lazy getter ID lookup.
                if (id_getRimColor == IntPtr.Zero)
                    id_getRimColor = JNIEnv.GetMethodID (class_ref, "getRimColor", "()I");
                // Dispatch rule shared with the other getters.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRimColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRimColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setRimColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setRimColor", "(I)V", "GetSetRimColor_IHandler")]
            set {
                // Lazy setter ID lookup.
                if (id_setRimColor_I == IntPtr.Zero)
                    id_setRimColor_I = JNIEnv.GetMethodID (class_ref, "setRimColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The nonvirtual branch resolves its ID from ThresholdClass on every call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRimColor_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRimColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the getRimWidth callback.
        /// </summary>
        static Delegate cb_getRimWidth;
        /// <summary>
        /// Handler named by the RimWidth getter's Register attribute.
        /// </summary>
        static Delegate GetGetRimWidthHandler ()
        {
            if (cb_getRimWidth == null)
                cb_getRimWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRimWidth);
            return cb_getRimWidth;
        }

        /// <summary>
        /// Java-to-managed getter for rim width.
        /// </summary>
        static int n_GetRimWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RimWidth;
        }

        /// <summary>
        /// Cached delegate for the setRimWidth callback.
        /// </summary>
        static Delegate cb_setRimWidth_I;
        /// <summary>
        /// Handler named by the RimWidth setter's Register attribute.
        /// </summary>
        static Delegate GetSetRimWidth_IHandler ()
        {
            if (cb_setRimWidth_I == null)
                cb_setRimWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRimWidth_I);
            return cb_setRimWidth_I;
        }

        /// <summary>
        /// Forwards the int Java passed to the managed RimWidth setter.
        /// </summary>
        static void n_SetRimWidth_I (IntPtr jnienv, IntPtr native__this, int rimWidth)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RimWidth = rimWidth;
        }

        /// <summary>
        /// getRimWidth method ID cache.
        /// </summary>
        static IntPtr id_getRimWidth;
        /// <summary>
        /// setRimWidth method ID cache.
        /// </summary>
        static IntPtr id_setRimWidth_I;
        /// <summary>
        /// Rim width as the Java int, read and written on every access without a managed copy.
        /// </summary>
        public virtual unsafe int RimWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getRimWidth' and count(parameter)=0]"
            [Register ("getRimWidth", "()I", "GetGetRimWidthHandler")]
            get {
                // Lazy getter ID lookup.
                if (id_getRimWidth == IntPtr.Zero)
                    id_getRimWidth = JNIEnv.GetMethodID (class_ref, "getRimWidth", "()I");
                // Virtual for the exact type, nonvirtual for subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRimWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRimWidth", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setRimWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setRimWidth", "(I)V", "GetSetRimWidth_IHandler")]
            set {
                // Lazy setter ID lookup.
                if (id_setRimWidth_I == IntPtr.Zero)
                    id_setRimWidth_I = JNIEnv.GetMethodID (class_ref, "setRimWidth", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch choice as the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRimWidth_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRimWidth", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the getSpinSpeed callback.
        /// </summary>
        static Delegate cb_getSpinSpeed;
        /// <summary>
        /// Handler named by the SpinSpeed getter's Register attribute.
        /// </summary>
        static Delegate GetGetSpinSpeedHandler ()
        {
            if (cb_getSpinSpeed == null)
                cb_getSpinSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpinSpeed);
            return cb_getSpinSpeed;
        }

        /// <summary>
        /// Java-to-managed getter returning the managed float.
        /// </summary>
        static float n_GetSpinSpeed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SpinSpeed;
        }

        /// <summary>
        /// Cached delegate for the setSpinSpeed callback.
        /// </summary>
        static Delegate cb_setSpinSpeed_F;
        /// <summary>
        /// Handler named by the SpinSpeed setter's Register attribute.
        /// </summary>
        static Delegate GetSetSpinSpeed_FHandler ()
        {
            if (cb_setSpinSpeed_F == null)
                cb_setSpinSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSpinSpeed_F);
            return cb_setSpinSpeed_F;
        }

        /// <summary>
        /// Assigns the float Java supplied to the managed SpinSpeed property.
        /// </summary>
        static void n_SetSpinSpeed_F (IntPtr jnienv, IntPtr native__this, float spinSpeed)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SpinSpeed = spinSpeed;
        }

        /// <summary>
        /// getSpinSpeed method ID cache.
        /// </summary>
        static IntPtr id_getSpinSpeed;
        /// <summary>
        /// setSpinSpeed method ID cache.
        /// </summary>
        static IntPtr id_setSpinSpeed_F;
        /// <summary>
        /// Spin speed as a float held by the Java view; the managed side neither interprets nor
        /// limits it.
        /// </summary>
        public virtual unsafe float SpinSpeed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='getSpinSpeed' and count(parameter)=0]"
            [Register ("getSpinSpeed", "()F", "GetGetSpinSpeedHandler")]
            get {
                // "()F" getter lookup on first use.
                if (id_getSpinSpeed == IntPtr.Zero)
                    id_getSpinSpeed = JNIEnv.GetMethodID (class_ref, "getSpinSpeed", "()F");
                // Float dispatch, virtual or nonvirtual by runtime type.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getSpinSpeed);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpinSpeed", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setSpinSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setSpinSpeed", "(F)V", "GetSetSpinSpeed_FHandler")]
            set {
                // "(F)V" setter lookup on first use.
                if (id_setSpinSpeed_F == IntPtr.Zero)
                    id_setSpinSpeed_F = JNIEnv.GetMethodID (class_ref, "setSpinSpeed", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The float goes in the single JValue slot for either call form.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSpinSpeed_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpinSpeed", "(F)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for the onRestoreInstanceState callback.
        /// </summary>
        static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
        /// <summary>
        /// Handler named by OnRestoreInstanceState's Register attribute; the third delegate
        /// parameter carries the Parcelable handle.
        /// </summary>
        static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
        {
            if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
                cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
            return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
        }

        /// <summary>
        /// Called by Java when a managed subclass's peer restores state: both handles are wrapped
        /// without taking ownership, and the possibly overridden managed method runs.
        /// </summary>
        static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The state handle is wrapped as the IParcelable interface, since the concrete Java
            // type is not known here.
            global::Android.OS.IParcelable state = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_state, JniHandleOwnership.DoNotTransfer);
            __this.OnRestoreInstanceState (state);
        }

        /// <summary>
        /// onRestoreInstanceState method ID cache; the method below passes the Parcelable to the
        /// Java implementation, which may be the one that consumes a WheelSavedState.
        /// </summary>
        static IntPtr id_onRestoreInstanceState_Landroid_os_Parcelable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='onRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Parcelable']]"
        [Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
        public virtual unsafe void OnRestoreInstanceState (global::Android.OS.IParcelable state)
        {
            if (id_onRestoreInstanceState_Landroid_os_Parcelable_ == IntPtr.Zero)
                id_onRestoreInstanceState_Landroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V");
            JValue* __args = stackalloc JValue [1];
            // The state's JNI handle is placed in the single argument slot.
            __args [0] = new JValue (state);
            // A subclass override that calls the base reaches the Java restore logic through the
            // nonvirtual branch.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onRestoreInstanceState_Landroid_os_Parcelable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V"), __args);
            // Keeps the state wrapper alive until the Java call has returned, since only its
            // handle was passed.
            GC.KeepAlive (state);
        }

        /// <summary>
        /// Cached delegate for the onSaveInstanceState callback.
        /// </summary>
        static Delegate cb_onSaveInstanceState;
        /// <summary>
        /// Handler named by OnSaveInstanceState's Register attribute; the delegate returns a handle
        /// for the Parcelable.
        /// </summary>
        static Delegate GetOnSaveInstanceStateHandler ()
        {
            if (cb_onSaveInstanceState == null)
                cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
            return cb_onSaveInstanceState;
        }

        /// <summary>
        /// Java-to-managed path for saving state: runs the managed method, possibly overridden, and
        /// hands its result back as a JNI handle.
        /// </summary>
        static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the managed result, which the
            // JNI frame releases when the call returns.
            return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
        }

        /// <summary>
        /// onSaveInstanceState method ID cache.
        /// </summary>
        static IntPtr id_onSaveInstanceState;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='onSaveInstanceState' and count(parameter)=0]"
        [Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
        public virtual global::Android.OS.IParcelable OnSaveInstanceState ()
        {
            // Resolved once with the "()Landroid/os/Parcelable;" signature.
            if (id_onSaveInstanceState == IntPtr.Zero)
                id_onSaveInstanceState = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "()Landroid/os/Parcelable;");
            // TransferLocalRef: the local reference returned by the Java call is handed to the
            // wrapper from GetObject, which becomes responsible for releasing it.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod  (Handle, id_onSaveInstanceState), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveInstanceState", "()Landroid/os/Parcelable;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the resetCount callback.
        /// </summary>
        static Delegate cb_resetCount;
        /// <summary>
        /// Handler named by ResetCount's Register attribute; the delegate takes no arguments beyond
        /// the JNI environment and receiver.
        /// </summary>
        static Delegate GetResetCountHandler ()
        {
            if (cb_resetCount == null)
                cb_resetCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetCount);
            return cb_resetCount;
        }

        /// <summary>
        /// Java-to-managed path for resetCount, invoking the managed method on the resolved
        /// wrapper.
        /// </summary>
        static void n_ResetCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetCount ();
        }

        /// <summary>
        /// resetCount method ID; the method below passes no arguments, so no JValue array is
        /// needed.
        /// </summary>
        static IntPtr id_resetCount;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='resetCount' and count(parameter)=0]"
        [Register ("resetCount", "()V", "GetResetCountHandler")]
        public virtual void ResetCount ()
        {
            // Lazy "()V" lookup.
            if (id_resetCount == IntPtr.Zero)
                id_resetCount = JNIEnv.GetMethodID (class_ref, "resetCount", "()V");
            // Virtual call for the exact type; subclasses reach the Java method nonvirtually.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetCount);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetCount", "()V"));
        }

        /// <summary>
        /// Cached delegate for the setCallback callback.
        /// </summary>
        static Delegate cb_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_;
        /// <summary>
        /// Handler named by SetCallback's Register attribute.
        /// </summary>
        static Delegate GetSetCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_Handler ()
        {
            if (cb_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_ == null)
                cb_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_);
            return cb_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_;
        }

        /// <summary>
        /// Java-to-managed path for setCallback: wraps both handles without taking ownership and
        /// passes the callback to the managed SetCallback.
        /// </summary>
        static void n_SetCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressCallback)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java callback with no managed peer is wrapped in IProgressCallbackInvoker, the
            // type named in the interface's Register attribute below.
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel.IProgressCallback progressCallback = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel.IProgressCallback> (native_progressCallback, JniHandleOwnership.DoNotTransfer);
            __this.SetCallback (progressCallback);
        }

        /// <summary>
        /// setCallback method ID; the signature names the nested Java interface with '$', its JNI
        /// form.
        /// </summary>
        static IntPtr id_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.lanlaro.imagepicker.widget.ProgressWheel.ProgressCallback']]"
        [Register ("setCallback", "(Lcom/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback;)V", "GetSetCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_Handler")]
        public virtual unsafe void SetCallback (global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel.IProgressCallback progressCallback)
        {
            // Lazy lookup of setCallback with its one interface parameter.
            if (id_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_ == IntPtr.Zero)
                id_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback;)V");
            JValue* __args = stackalloc JValue [1];
            // The callback's JNI handle fills the single argument slot.
            __args [0] = new JValue (progressCallback);
            // Exact type versus subclass dispatch, as for the other methods.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lcom_lanlaro_imagepicker_widget_ProgressWheel_ProgressCallback_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lcom/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback;)V"), __args);
            // Keeps the callback wrapper reachable until the Java call returns; whether Java keeps
            // its own reference afterwards depends on the Java implementation.
            GC.KeepAlive (progressCallback);
        }

        /// <summary>
        /// Cached delegate for the setInstantProgress callback.
        /// </summary>
        static Delegate cb_setInstantProgress_F;
        /// <summary>
        /// Handler named by SetInstantProgress's Register attribute.
        /// </summary>
        static Delegate GetSetInstantProgress_FHandler ()
        {
            if (cb_setInstantProgress_F == null)
                cb_setInstantProgress_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetInstantProgress_F);
            return cb_setInstantProgress_F;
        }

        /// <summary>
        /// Java-to-managed path forwarding the float to the managed SetInstantProgress.
        /// </summary>
        static void n_SetInstantProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetInstantProgress (progress);
        }

        /// <summary>
        /// setInstantProgress method ID; the method below sets progress through a Java method
        /// distinct from the Progress setter.
        /// </summary>
        static IntPtr id_setInstantProgress_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setInstantProgress' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setInstantProgress", "(F)V", "GetSetInstantProgress_FHandler")]
        public virtual unsafe void SetInstantProgress (float progress)
        {
            // Lazy "(F)V" lookup.
            if (id_setInstantProgress_F == IntPtr.Zero)
                id_setInstantProgress_F = JNIEnv.GetMethodID (class_ref, "setInstantProgress", "(F)V");
            JValue* __args = stackalloc JValue [1];
            // A primitive float, so no GC.KeepAlive follows the call.
            __args [0] = new JValue (progress);
            // Dispatch by runtime type, as elsewhere.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setInstantProgress_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstantProgress", "(F)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the setLinearProgress callback.
        /// </summary>
        static Delegate cb_setLinearProgress_Z;
        /// <summary>
        /// Handler named by SetLinearProgress's Register attribute; the delegate takes a bool to
        /// match "(Z)V".
        /// </summary>
        static Delegate GetSetLinearProgress_ZHandler ()
        {
            if (cb_setLinearProgress_Z == null)
                cb_setLinearProgress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLinearProgress_Z);
            return cb_setLinearProgress_Z;
        }

        /// <summary>
        /// Java-to-managed path forwarding the boolean flag.
        /// </summary>
        static void n_SetLinearProgress_Z (IntPtr jnienv, IntPtr native__this, bool isLinear)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLinearProgress (isLinear);
        }

        /// <summary>
        /// setLinearProgress method ID; the method below passes one boolean to Java.
        /// </summary>
        static IntPtr id_setLinearProgress_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='setLinearProgress' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setLinearProgress", "(Z)V", "GetSetLinearProgress_ZHandler")]
        public virtual unsafe void SetLinearProgress (bool isLinear)
        {
            // "(Z)V": one boolean parameter, no result.
            if (id_setLinearProgress_Z == IntPtr.Zero)
                id_setLinearProgress_Z = JNIEnv.GetMethodID (class_ref, "setLinearProgress", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The bool is converted to a JNI boolean in the argument slot.
            __args [0] = new JValue (isLinear);
            // Virtual or nonvirtual call chosen by runtime type.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setLinearProgress_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinearProgress", "(Z)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the spin callback.
        /// </summary>
        static Delegate cb_spin;
        /// <summary>
        /// Handler named by Spin's Register attribute.
        /// </summary>
        static Delegate GetSpinHandler ()
        {
            if (cb_spin == null)
                cb_spin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Spin);
            return cb_spin;
        }

        /// <summary>
        /// Java-to-managed path invoking the managed Spin.
        /// </summary>
        static void n_Spin (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Spin ();
        }

        /// <summary>
        /// spin method ID; Spin forwards to Java with no arguments, and IsSpinning reads the
        /// resulting Java state.
        /// </summary>
        static IntPtr id_spin;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='spin' and count(parameter)=0]"
        [Register ("spin", "()V", "GetSpinHandler")]
        public virtual void Spin ()
        {
            // Lazy "()V" lookup.
            if (id_spin == IntPtr.Zero)
                id_spin = JNIEnv.GetMethodID (class_ref, "spin", "()V");
            // Same dispatch rule; subclasses reach the Java spin through the nonvirtual branch.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_spin);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "spin", "()V"));
        }

        /// <summary>
        /// Cached delegate for the stopSpinning callback.
        /// </summary>
        static Delegate cb_stopSpinning;
        /// <summary>
        /// Handler named by StopSpinning's Register attribute.
        /// </summary>
        static Delegate GetStopSpinningHandler ()
        {
            if (cb_stopSpinning == null)
                cb_stopSpinning = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSpinning);
            return cb_stopSpinning;
        }

        /// <summary>
        /// Java-to-managed path invoking the managed StopSpinning.
        /// </summary>
        static void n_StopSpinning (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopSpinning ();
        }

        /// <summary>
        /// stopSpinning method ID; the method below is the Java counterpart to Spin.
        /// </summary>
        static IntPtr id_stopSpinning;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/class[@name='ProgressWheel']/method[@name='stopSpinning' and count(parameter)=0]"
        [Register ("stopSpinning", "()V", "GetStopSpinningHandler")]
        public virtual void StopSpinning ()
        {
            // Lazy "()V" lookup.
            if (id_stopSpinning == IntPtr.Zero)
                id_stopSpinning = JNIEnv.GetMethodID (class_ref, "stopSpinning", "()V");
            // Virtual call for the exact type, nonvirtual for subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stopSpinning);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSpinning", "()V"));
        }

        /// <summary>
        /// Lets managed code call a Java object that implements ProgressCallback but has no managed
        /// peer; the runtime creates it when such an object reaches managed code as
        /// IProgressCallback.
        /// </summary>
        [Register ("com/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback", DoNotGenerateAcw=true)]
        internal class IProgressCallbackInvoker : Java.Lang.Object, IProgressCallback {
            /// <summary>
            /// Global reference to the wrapped object's own Java class, which can be any
            /// implementer of the interface; kept per instance and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The implementer's class from class_ref, not the interface.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Reports the invoker type for the runtime's type check.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IProgressCallbackInvoker); }
            }

            /// <summary>
            /// Returns the managed wrapper for a handle, using the same lookup the n_ callback
            /// uses.
            /// </summary>
            public static IProgressCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IProgressCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor's base initializer, so a handle that is not a
            /// ProgressCallback is rejected before the base class wraps it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // IsInstanceOf checks against the interface class; the message names the actual
                // Java class of the failing instance.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.lanlaro.imagepicker.widget.ProgressWheel.ProgressCallback"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference; resetting it to zero makes a second Dispose
            /// skip the delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate returns the handle unchanged when the check passes, so the base receives
            /// the same reference and transfer mode.
            /// </summary>
            public IProgressCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that would become invalid after the
                // current JNI frame, so it is promoted to a global one and the local one is freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for onProgressUpdate, used when a managed class implementing
            /// IProgressCallback is registered with Java.
            /// </summary>
            static Delegate cb_onProgressUpdate_F;
            /// <summary>
            /// Handler named, together with this invoker's type, in the interface method's Register
            /// attribute.
            /// </summary>
            static Delegate GetOnProgressUpdate_FHandler ()
            {
                if (cb_onProgressUpdate_F == null)
                    cb_onProgressUpdate_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnProgressUpdate_F);
                return cb_onProgressUpdate_F;
            }

            /// <summary>
            /// Java-to-managed path: resolves the managed implementation of the callback and
            /// forwards the float.
            /// </summary>
            static void n_OnProgressUpdate_F (IntPtr jnienv, IntPtr native__this, float p0)
            {
                global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel.IProgressCallback __this = global::Java.Lang.Object.GetObject<global::Com.Lanlaro.Imagepicker.Widget.ProgressWheel.IProgressCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnProgressUpdate (p0);
            }

            /// <summary>
            /// Instance field rather than static because class_ref differs between implementers,
            /// and a method ID belongs to the class it was looked up on.
            /// </summary>
            IntPtr id_onProgressUpdate_F;
            /// <summary>
            /// Calls onProgressUpdate on the wrapped Java object, looking the ID up on first use.
            /// </summary>
            public unsafe void OnProgressUpdate (float p0)
            {
                if (id_onProgressUpdate_F == IntPtr.Zero)
                    id_onProgressUpdate_F = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Always a virtual call; there is no subclass case here, so the implementer's own
                // method runs.
                JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_F, __args);
            }

            /// <summary>
            /// Resolved once when the invoker type initializes and used only by Validate for the
            /// instance check.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback");
        }

        /// <summary>
        /// Java saved-state class used by the view's instance-state save and restore; managed code
        /// reaches it only through its static CREATOR field.
        /// </summary>
        [global::Android.Runtime.Register ("com/lanlaro/imagepicker/widget/ProgressWheel$WheelSavedState", DoNotGenerateAcw=true)]
        public class WheelSavedState : global::Android.Views.View.BaseSavedState {
            /// <summary>
            /// JNI field ID of the static CREATOR field, cached after the first read.
            /// </summary>
            static IntPtr CREATOR_jfieldId;
            /// <summary>
            /// Class handle cache for this nested class; 'new' hides the base saved-state class's
            /// member of the same name.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Looks up the nested class, written with '$', once and reuses the stored handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/lanlaro/imagepicker/widget/ProgressWheel$WheelSavedState", ref java_class_handle);
                }
            }

            /// <summary>
            /// Class used for nonvirtual dispatch from managed subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Type compared with GetType() to decide dispatch.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (WheelSavedState); }
            }

            /// <summary>
            /// Wraps an existing Java saved-state object; transfer controls ownership of the
            /// reference.
            /// </summary>
            protected WheelSavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            /// <summary>
            /// Exposes the Java CREATOR as a managed IParcelableCreator, hiding the base class's
            /// Creator.
            /// </summary>
            [global::Android.Runtime.Register ("CREATOR")]
            public static new global::Android.OS.IParcelableCreator Creator {
                get {
                    // "Landroid/os/Parcelable$Creator;" is the JNI type of the field; the ID is
                    // resolved on first access.
                    if (CREATOR_jfieldId == IntPtr.Zero)
                        CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                    // The field is read on every access; its value is not cached, only the field
                    // ID is.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
                    // TransferLocalRef hands the local reference from the field read to the
                    // returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Maps the managed interface to the nested Java interface; the third argument names
        /// IProgressCallbackInvoker as the wrapper the runtime uses for Java implementers without a
        /// managed peer.
        /// </summary>
        [Register ("com/lanlaro/imagepicker/widget/ProgressWheel$ProgressCallback", "", "Com.Lanlaro.Imagepicker.Widget.ProgressWheel/IProgressCallbackInvoker")]
        public interface IProgressCallback : IJavaObject {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.widget']/interface[@name='ProgressWheel.ProgressCallback']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("onProgressUpdate", "(F)V", "GetOnProgressUpdate_FHandler:Com.Lanlaro.Imagepicker.Widget.ProgressWheel/IProgressCallbackInvoker, Naxam.ImagePicker.Droid")]
            void OnProgressUpdate (float p0);
        }
    }
}
