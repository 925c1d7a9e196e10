/*
 * Binds the Java CustomObjects helper, whose add method has two overloads: one taking a string and
 * one taking a map. Each overload keeps its own delegate and method ID fields, named after the JNI
 * parameter type so the two do not collide. The n_ callbacks turn Java arguments into managed
 * values, call the matching managed Add and return its result to Java as a local reference.
 */
using System;
using System.Collections.Generic;
using Java.Lang;

using Android.Runtime;

namespace Com.Calberel.Tracker
{
    /// <java-name>com/calberel/tracker/CustomObjects</java-name>
    [global::Android.Runtime.Register ("com/calberel/tracker/CustomObjects", DoNotGenerateAcw=true)]
    public partial class CustomObjects : global::Com.Calberel.Tracker.Helper {

        /// <summary>
        /// The new modifier hides the Helper base's class handle and class_ref, so lookups in this
        /// class resolve CustomObjects and cache it separately.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/calberel/tracker/CustomObjects", ref java_class_handle);
            }
        }

        /// <summary>
        /// Dispatch rule: exact CustomObjects instances call Java virtually, and managed subclasses
        /// use the non-virtual path against this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CustomObjects); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java CustomObjects instance.
        /// </summary>
        protected CustomObjects (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_add_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_lang_String_Handler ()
        {
            if (cb_add_Ljava_lang_String_ == null)
                cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_);
            return cb_add_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for Java's add(String). The argument is read with DoNotTransfer because Java
        /// keeps the reference, and whatever Add returns becomes a new local reference for the
        /// caller.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calberel.Tracker.CustomObjects __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_add_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomObjects']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/CustomObject;", "GetAdd_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.CustomObject Add (string p0)
        {
            if (id_add_Ljava_lang_String_ == IntPtr.Zero)
                id_add_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/CustomObject;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.CustomObject __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObject> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/CustomObject;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

        static Delegate cb_add_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_util_Map_Handler ()
        {
            if (cb_add_Ljava_util_Map_ == null)
                cb_add_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_util_Map_);
            return cb_add_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for Java's add(Map). It is separate from the string overload because JNI
        /// registers each signature as its own native method.
        /// </summary>
        static IntPtr n_Add_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calberel.Tracker.CustomObjects __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map is presented as IDictionary<string, Java.Lang.Object>, so keys become
            // managed strings and values stay as Java object wrappers. DoNotTransfer leaves the
            // incoming reference owned by Java.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_add_Ljava_util_Map_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomObjects']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("add", "(Ljava/util/Map;)Lcom/calberel/tracker/CustomObject;", "GetAdd_Ljava_util_Map_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.CustomObject Add (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_add_Ljava_util_Map_ == IntPtr.Zero)
                id_add_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/util/Map;)Lcom/calberel/tracker/CustomObject;");
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            global::Com.Calberel.Tracker.CustomObject __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObject> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/util/Map;)Lcom/calberel/tracker/CustomObject;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

    }
}
