/*
 * Wraps the Java CustomObject class, a BusinessObject that exposes a string value. Managed code
 * reads Value by calling Java, and a managed subclass overriding Value is reached from Java
 * through the cached n_GetValue callback. Its class handle and method ID are static and looked up
 * on first use.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
    [global::Android.Runtime.Register("com/calberel/tracker/CustomObject", DoNotGenerateAcw = true)]
    public class CustomObject : global::Com.Calberel.Tracker.BusinessObject
    {
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/calberel/tracker/CustomObject", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (CustomObject); }
        }

        static Delegate cb_getValue;

#pragma warning disable 0169
        static Delegate GetGetValueHandler()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Java's getValue() on a managed subclass instance lands here. The managed string goes
        /// back as a new Java string, and the caller's this-reference is left untouched.
        /// </summary>
        static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CustomObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Value);
        }

#pragma warning restore 0169
        static IntPtr id_getValue;
        public unsafe virtual string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get
            {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()Ljava/lang/String;");
                try
                {
                    // An exact CustomObject calls getValue virtually. A managed subclass calls
                    // CustomObject's Java implementation non-virtually, so an override that calls
                    // base.Value cannot loop back through Java.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java CustomObject. transfer says
        /// whether javaReference is released after the wrapper takes its own reference.
        /// </summary>
        protected CustomObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
