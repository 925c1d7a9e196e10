/*
 * Binds the Java tracking Context so managed code can read its Level2 integer and its background
 * mode, and so Java can call managed overrides of getLevel2, setLevel2, getBackgroundMode and
 * setBackgroundMode. Getters resolve a JNI method ID once per class and call Java, choosing
 * virtual or non-virtual dispatch by comparing the runtime type with ThresholdType. The n_
 * callbacks go the other way: they rebuild the managed wrapper from the Java this-reference and
 * forward to the managed member. The nested BackgroundMode class wraps the Java enum, reading its
 * constants as static fields and its full list through the static values() method.
 */
using System;
using Java.Lang;

using Android.Runtime;

namespace Com.Calberel.Tracker
{
    [global::Android.Runtime.Register ("com/calberel/tracker/Context", DoNotGenerateAcw=true)]
    public partial class Context : global::Java.Lang.Object {

        /// <summary>
        /// Cached Java class reference for Context, shared by every instance and filled by the
        /// first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/calberel/tracker/Context", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this decides dispatch: exact Context instances call Java
        /// virtually, while managed subclasses call Context's own Java implementation non-virtually
        /// so a base call cannot recurse through Java.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Context); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java Context. transfer says
        /// whether javaReference must be released after the wrapper keeps its own reference.
        /// </summary>
        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_calberel_tracker_Tracker_;

        static Delegate cb_getLevel2;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the Level2 getter. The delegate is created once and
        /// reused for every managed subclass that the runtime registers.
        /// </summary>
        static Delegate GetGetLevel2Handler ()
        {
            if (cb_getLevel2 == null)
                cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel2);
            return cb_getLevel2;
        }

        /// <summary>
        /// Java's getLevel2() on a managed subclass instance ends here. The int passes through JNI
        /// unchanged, so no conversion or reference handling is needed.
        /// </summary>
        static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calberel.Tracker.Context __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Level2;
        }
#pragma warning restore 0169

        static Delegate cb_setLevel2_I;
#pragma warning disable 0169
        static Delegate GetSetLevel2_IHandler ()
        {
            if (cb_setLevel2_I == null)
                cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLevel2_I);
            return cb_setLevel2_I;
        }

        /// <summary>
        /// Java's setLevel2(int) on a managed subclass is forwarded by assigning the managed Level2
        /// property.
        /// </summary>
        static void n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Calberel.Tracker.Context __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Level2 = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getLevel2;
        static IntPtr id_setLevel2_I;

        /// <summary>
        /// <para>Level2 parameter of the tracker</para>
        /// </summary>
        /// <java-name>getLevel2</java-name>
        public unsafe virtual int Level2 {
            [global::Android.Runtime.Register ("getLevel2", "()I", "GetGetLevel2Handler")]
            get {
                // A method ID of zero means it has not been resolved. The descriptor "()I" must
                // match the Java signature exactly or the lookup fails.
                if (id_getLevel2 == IntPtr.Zero)
                    id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()I");
                try {

                    // The non-virtual path resolves the method ID on ThresholdClass on each call.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getLevel2);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()I"));
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setLevel2", "(I)V", "GetSetLevel2_IHandler")]
            set {
                if (id_setLevel2_I == IntPtr.Zero)
                    id_setLevel2_I = JNIEnv.GetMethodID (class_ref, "setLevel2", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);

                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setLevel2_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(I)V"), __args);
                } finally {
                }
            }
        }

        static Delegate cb_getBackgroundMode;
#pragma warning disable 0169
        static Delegate GetGetBackgroundModeHandler ()
        {
            if (cb_getBackgroundMode == null)
                cb_getBackgroundMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundMode);
            return cb_getBackgroundMode;
        }

        /// <summary>
        /// Converts the managed enum wrapper back to a Java reference for the caller.
        /// ToLocalJniHandle creates a new local reference that Java then owns.
        /// </summary>
        static IntPtr n_GetBackgroundMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calberel.Tracker.Context __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetBackgroundMode ());
        }
#pragma warning restore 0169

        static Delegate cb_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_;
        static IntPtr id_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Context']/method[@name='setBackgroundMode' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.Context.BackgroundMode']]"
        [Register ("setBackgroundMode", "(Lcom/calberel/tracker/Context$BackgroundMode;)V", "GetSetBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_Handler")]
        public virtual unsafe void SetBackgroundMode (global::Com.Calberel.Tracker.Context.BackgroundMode p0)
        {
            if (id_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_ == IntPtr.Zero)
                id_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_ = JNIEnv.GetMethodID (class_ref, "setBackgroundMode", "(Lcom/calberel/tracker/Context$BackgroundMode;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundMode", "(Lcom/calberel/tracker/Context$BackgroundMode;)V"), __args);
            } finally {
            }
        }
#pragma warning disable 0169
        static Delegate GetSetBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_Handler ()
        {
            if (cb_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_ == null)
                cb_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_);
            return cb_setBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_;
        }

        static void n_SetBackgroundMode_Lcom_calberel_tracker_Context_BackgroundMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calberel.Tracker.Context __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming enum constant is wrapped with DoNotTransfer because the local reference
            // still belongs to the Java caller.
            global::Com.Calberel.Tracker.Context.BackgroundMode p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context.BackgroundMode> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetBackgroundMode (p0);
        }
#pragma warning restore 0169

        static IntPtr id_getBackgroundMode;
        /// <java-name>getBackgroundMode</java-name>
        [global::Android.Runtime.Register ("getBackgroundMode", "()Lcom/calberel/tracker/Context$BackgroundMode;", "GetGetBackgroundModeHandler")]
        public unsafe virtual global::Com.Calberel.Tracker.Context.BackgroundMode GetBackgroundMode ()
        {
            // The return descriptor uses Context$BackgroundMode because the enum is nested inside
            // the Java Context class.
            if (id_getBackgroundMode == IntPtr.Zero)
                id_getBackgroundMode = JNIEnv.GetMethodID (class_ref, "getBackgroundMode", "()Lcom/calberel/tracker/Context$BackgroundMode;");
            try {

                // TransferLocalRef passes the returned local reference to GetObject, which
                // supplies the managed BackgroundMode wrapper for that constant.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context.BackgroundMode> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundMode), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context.BackgroundMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundMode", "()Lcom/calberel/tracker/Context$BackgroundMode;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Exposes the Java BackgroundMode enum. It is sealed and its constructor is internal, so
        /// every instance wraps a constant that already exists in Java.
        /// </summary>
        [global::Android.Runtime.Register ("com/calberel/tracker/Context$BackgroundMode", DoNotGenerateAcw=true)]
        public sealed class BackgroundMode : global::Java.Lang.Enum
        {

            /// <summary>
            /// Inside this nested class, class_ref resolves to BackgroundMode's own member, so
            /// these field lookups target the enum class rather than Context.
            /// </summary>
            static IntPtr Normal_jfieldId;
            [Register("Normal")]
            public static global::Com.Calberel.Tracker.Context.BackgroundMode Normal {
                get {
                    if (Normal_jfieldId == IntPtr.Zero)
                        Normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Normal", "Lcom/calberel/tracker/Context$BackgroundMode;");
                    // The field value is read from Java on every access; only the field ID is
                    // cached. The returned local reference is handed to GetObject to wrap.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Normal_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context.BackgroundMode> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            static IntPtr Task_jfieldId;
            [Register("Task")]
            public static global::Com.Calberel.Tracker.Context.BackgroundMode Task {
                get {
                    if (Task_jfieldId == IntPtr.Zero)
                        Task_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Task", "Lcom/calberel/tracker/Context$BackgroundMode;");
                    // Task is read the same way as Normal, with its own field ID cache and the
                    // same descriptor.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Task_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context.BackgroundMode> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr java_class_handle;
            /// <summary>
            /// This member hides Context.class_ref within BackgroundMode and caches the enum's
            /// class reference in its own java_class_handle.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/calberel/tracker/Context$BackgroundMode", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BackgroundMode); }
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            /// <summary>
            /// Internal, so instances only come from wrapping Java references, such as those
            /// returned by the static fields or by Values.
            /// </summary>
            internal BackgroundMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register ("values", "()[Lcom/calberel/tracker/Context$BackgroundMode;", "")]

            public static unsafe global::Com.Calberel.Tracker.Context.BackgroundMode[] Values () {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/Context$BackgroundMode;");
                try {
                    // GetArray takes ownership of the Java array's local reference and converts it
                    // into a managed array of BackgroundMode wrappers, one per Java constant.
                    return (global::Com.Calberel.Tracker.Context.BackgroundMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Context.BackgroundMode));
                } finally {
                }
            }

        }
    }
}
