/*
 * Wraps the native Java TVTracking class so .NET code can read the campaign link and visit
 * duration, and switch tracking on or off. Each Java method has two paths. A public managed member
 * calls into Java through JNI, using a lazily cached class handle and method ID. A static n_
 * callback lets Java call back into a managed subclass override; it is reached through a delegate
 * factory named in the member's Register attribute. Every managed call compares the runtime type
 * with ThresholdType to choose virtual or non-virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
    [global::Android.Runtime.RegisterAttribute("com/calberel/tracker/TVTracking", DoNotGenerateAcw=true)]
    public partial class TVTracking : global::Java.Lang.Object
    {
        /// <summary>
        /// FindClass fills this in on first use through the ref argument, so the class lookup
        /// happens once and later reads reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/calberel/tracker/TVTracking", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType mark the class whose Java methods this wrapper binds;
        /// members compare them with GetType() to choose between virtual and non-virtual JNI calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TVTracking); }
        }

        /// <summary>
        /// Wraps an existing Java object reference; transfer tells the base class whether it takes
        /// ownership of that reference or must leave it with the caller.
        /// </summary>
        protected TVTracking(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once by its handler method and then reused, so Java callbacks always go through
        /// the same marshalling delegate.
        /// </summary>
        static Delegate cb_getCampaignURL;
#pragma warning disable 0169
        static Delegate GetGetCampaignURLHandler ()
        {
            if (cb_getCampaignURL == null)
                cb_getCampaignURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignURL);
            return cb_getCampaignURL;
        }

        static IntPtr n_GetCampaignURL (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the calling Java frame, so the wrapper
            // must not release it.
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a new local Java string from the managed value, and that string is
            // handed back to the Java caller.
            return JNIEnv.NewString (__this.CampaignURL);
        }
#pragma warning restore 0169

        static IntPtr id_getCampaignURL;
        public virtual unsafe string CampaignURL {
            [global::Android.Runtime.RegisterAttribute ("getCampaignURL", "()Ljava/lang/String;", "GetGetCampaignURLHandler")]
            get {
                // The method ID is resolved once against class_ref and kept in the static field
                // for later calls.
                if (id_getCampaignURL == IntPtr.Zero)
                    id_getCampaignURL = JNIEnv.GetMethodID (class_ref, "getCampaignURL", "()Ljava/lang/String;");
                // Both branches pass TransferLocalRef, so GetString frees the local reference
                // returned by the call after copying it into a managed string.
                try {

                    // Exact TVTracking instances use an ordinary virtual call. For a managed
                    // subclass, the Java method is invoked non-virtually on ThresholdClass. A
                    // subclass override that calls base then reaches the Java code instead of
                    // looping back into itself through n_GetCampaignURL. This branch looks up its
                    // method ID on every call rather than caching it.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCampaignURL), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getVisitDuration;
#pragma warning disable 0169
        static Delegate GetGetVisitDurationHandler ()
        {
            if (cb_getVisitDuration == null)
                cb_getVisitDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVisitDuration);
            return cb_getVisitDuration;
        }

        static int n_GetVisitDuration (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VisitDuration;
        }
#pragma warning restore 0169

        static IntPtr id_getVisitDuration;
        /// <summary>
        /// The value comes straight from Java's getVisitDuration as a JNI int ("()I"); the managed
        /// side does no conversion or range check.
        /// </summary>
        public virtual unsafe int VisitDuration {
            [global::Android.Runtime.RegisterAttribute ("getVisitDuration", "()I", "GetGetVisitDurationHandler")]
            get {
                if (id_getVisitDuration == IntPtr.Zero)
                    id_getVisitDuration = JNIEnv.GetMethodID (class_ref, "getVisitDuration", "()I");
                try {

                    // Same dispatch choice as CampaignURL; a primitive int result needs no
                    // reference cleanup.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getVisitDuration);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisitDuration", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate for Java's no-argument set(); the Register attribute on Set() names its
        /// handler.
        /// </summary>
        static Delegate cb_set;
#pragma warning disable 0169
        static Delegate GetSetHandler ()
        {
            if (cb_set == null)
                cb_set = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Set);
            return cb_set;
        }

        static IntPtr n_Set (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed Tracker result into a local reference that the
            // Java caller receives as the return value.
            return JNIEnv.ToLocalJniHandle (__this.Set ());
        }
#pragma warning restore 0169

        static IntPtr id_set;
        [global::Android.Runtime.RegisterAttribute ("set", "()Lcom/calberel/tracker/Tracker;", "GetSetHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.Tracker Set ()
        {
            if (id_set == IntPtr.Zero)
                id_set = JNIEnv.GetMethodID (class_ref, "set", "()Lcom/calberel/tracker/Tracker;");
            try {

                // GetObject wraps the returned Java reference with TransferLocalRef, so the
                // wrapper takes over that local reference instead of leaving it open.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod  (Handle, id_set), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "()Lcom/calberel/tracker/Tracker;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_set_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSet_Ljava_lang_String_Handler ()
        {
            if (cb_set_Ljava_lang_String_ == null)
                cb_set_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_);
            return cb_set_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for set(String). The string argument is copied into a managed string
        /// without taking ownership of native_p0, then passed to the managed Set overload that
        /// takes a string.
        /// </summary>
        static IntPtr n_Set_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_set_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='TVTracking']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (string p0)
        {
            if (id_set_Ljava_lang_String_ == IntPtr.Zero)
                id_set_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.Tracker __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_set_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

        static Delegate cb_set_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSet_Ljava_lang_String_IHandler ()
        {
            if (cb_set_Ljava_lang_String_I == null)
                cb_set_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Set_Ljava_lang_String_I);
            return cb_set_Ljava_lang_String_I;
        }

        /// <summary>
        /// Same marshalling as n_Set_Ljava_lang_String_, with the int argument passed through
        /// unchanged as the second parameter.
        /// </summary>
        static IntPtr n_Set_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_set_Ljava_lang_String_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='TVTracking']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (string p0, int p1)
        {
            if (id_set_Ljava_lang_String_I == IntPtr.Zero)
                id_set_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.Tracker __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_set_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

        static Delegate cb_unset;
#pragma warning disable 0169
        static Delegate GetUnsetHandler ()
        {
            if (cb_unset == null)
                cb_unset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unset);
            return cb_unset;
        }

        /// <summary>
        /// Void callback: Java's unset() on a managed subclass runs the managed Unset override, and
        /// nothing is marshalled back.
        /// </summary>
        static void n_Unset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calberel.Tracker.TVTracking __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Unset ();
        }
#pragma warning restore 0169

        static IntPtr id_unset;
        [global::Android.Runtime.RegisterAttribute ("unset", "()V", "GetUnsetHandler")]
        public virtual unsafe void Unset ()
        {
            if (id_unset == IntPtr.Zero)
                id_unset = JNIEnv.GetMethodID (class_ref, "unset", "()V");
            try {

                // Same dispatch choice as the other members; unset returns nothing, so neither
                // branch has a result to convert or release.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_unset);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unset", "()V"));
            } finally {
            }
        }
    }
}
