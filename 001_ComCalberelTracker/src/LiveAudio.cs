/*
 * Connects the Java LiveAudio tag class to its managed peer, so that Java code calling setName,
 * setChapter1 to 3, setLevel2, setWebDomain, setBuffering, setEmbedded or setAction can reach
 * managed overrides. Each method has a pair of static fields: a cached JNI method ID and a lazily
 * built callback delegate. A handler getter builds that delegate around a static n_ function. When
 * Java calls in, the n_ function looks up the managed peer, converts the JNI arguments and calls
 * the managed setter. It then returns the result to Java as a local reference.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Manage live audio tag</para>
	/// </summary>
    [Register("com/calberel/tracker/LiveAudio", DoNotGenerateAcw = true)]
    public partial class LiveAudio : RichMedia
    {
        /// <summary>
        /// Holds the JNI reference to the Java LiveAudio class; it stays zero until class_ref first
        /// fills it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            // FindClass takes the field by ref so it can store the class it finds, and later reads
            // reuse that stored reference.
            get { return JNIEnv.FindClass("com/calberel/tracker/LiveAudio", ref java_class_handle); }
        }

        /// <summary>
        /// The base class compares this class with the runtime type to choose between a virtual
        /// call and a nonvirtual call on the Java side.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// When GetType() equals this type, calls go virtually through Java; a managed subclass
        /// instead gets nonvirtual calls to this class's Java methods, so its override is not
        /// re-entered.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(LiveAudio); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over,
        /// copies or ignores ownership of javaReference.
        /// </summary>
        protected LiveAudio(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI method ID for setAction taking a RichMedia.Action; zero until it is looked up.
        /// </summary>
        static IntPtr id_setAction_Lcom_calberel_tracker_RichMedia_Action_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.RichMedia.Action']]"
        [Register ("setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveAudio;", "GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetAction (global::Com.Calberel.Tracker.RichMedia.Action p0)
        {
            if (id_setAction_Lcom_calberel_tracker_RichMedia_Action_ == IntPtr.Zero)
                id_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveAudio;");
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setAction_Lcom_calberel_tracker_RichMedia_Action_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            return __ret;
        }
        /// <summary>
        /// Cached callback for Java calls into setAction; null until the handler getter first runs.
        /// </summary>
        static Delegate cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;

        /// <summary>
        /// Builds the wrapped delegate once and hands the same instance out afterwards, so Java
        /// always calls into the same callback.
        /// </summary>
        static Delegate GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler()
        {
            if (cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ == null)
            {
                cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAction_Lcom_calberel_tracker_RichMedia_Action_);
            }
            return cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
        }

        /// <summary>
        /// Java calls this with its environment, the receiver and the Action argument, all as raw
        /// handles.
        /// </summary>
        static IntPtr n_SetAction_Lcom_calberel_tracker_RichMedia_Action_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves the caller's JNI references alone, because those references
            // belong to the Java side of the call.
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RichMedia.Action p0 = Java.Lang.Object.GetObject<RichMedia.Action>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local JNI reference, which Java receives as the
            // method's return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetAction(p0));
            return __ret;
        }

        /// <summary>
        /// Z is the JNI descriptor letter for boolean, so this entry is for setBuffering(boolean).
        /// </summary>
        static IntPtr id_setBuffering_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setBuffering' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setBuffering", "(Z)Lcom/calberel/tracker/LiveAudio;", "GetSetBuffering_ZHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetBuffering (bool p0)
        {
            if (id_setBuffering_Z == IntPtr.Zero)
                id_setBuffering_Z = JNIEnv.GetMethodID (class_ref, "setBuffering", "(Z)Lcom/calberel/tracker/LiveAudio;");
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setBuffering_Z, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuffering", "(Z)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            return __ret;
        }
        static Delegate cb_setBuffering_Z;

        static Delegate GetSetBuffering_ZHandler()
        {
            if (cb_setBuffering_Z == null)
            {
                // The delegate type takes the boolean argument by value, so no handle conversion
                // is needed for it.
                cb_setBuffering_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetBuffering_Z);
            }
            return cb_setBuffering_Z;
        }

        static IntPtr n_SetBuffering_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the receiver handle needs converting here; the returned object is still passed
            // back as a local reference.
            return JNIEnv.ToLocalJniHandle(__this.SetBuffering(p0));
        }

        /// <summary>
        /// Field pair for setChapter1(String); the other chapter setters below follow the same
        /// pattern.
        /// </summary>
        static IntPtr id_setChapter1_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter1_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetChapter1 (string p0)
        {
            if (id_setChapter1_Ljava_lang_String_ == IntPtr.Zero)
                id_setChapter1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setChapter1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        static Delegate cb_setChapter1_Ljava_lang_String_;

        static Delegate GetSetChapter1_Ljava_lang_String_Handler()
        {
            if (cb_setChapter1_Ljava_lang_String_ == null)
            {
                cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetChapter1_Ljava_lang_String_);
            }
            return cb_setChapter1_Ljava_lang_String_;
        }

        static IntPtr n_SetChapter1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string handle is copied into a managed string before the managed setter is
            // called.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter1(p0));
            return __ret;
        }

        static IntPtr id_setChapter2_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter2_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetChapter2 (string p0)
        {
            if (id_setChapter2_Ljava_lang_String_ == IntPtr.Zero)
                id_setChapter2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setChapter2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        static Delegate cb_setChapter2_Ljava_lang_String_;

        static Delegate GetSetChapter2_Ljava_lang_String_Handler()
        {
            if (cb_setChapter2_Ljava_lang_String_ == null)
            {
                cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetChapter2_Ljava_lang_String_);
            }
            return cb_setChapter2_Ljava_lang_String_;
        }

        static IntPtr n_SetChapter2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as setChapter1, but routed to SetChapter2.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter2(p0));
            return __ret;
        }

        static IntPtr id_setChapter3_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter3_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetChapter3 (string p0)
        {
            if (id_setChapter3_Ljava_lang_String_ == IntPtr.Zero)
                id_setChapter3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setChapter3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        static Delegate cb_setChapter3_Ljava_lang_String_;

        static Delegate GetSetChapter3_Ljava_lang_String_Handler()
        {
            if (cb_setChapter3_Ljava_lang_String_ == null)
            {
                cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetChapter3_Ljava_lang_String_);
            }
            return cb_setChapter3_Ljava_lang_String_;
        }

        static IntPtr n_SetChapter3_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion again, routed to SetChapter3.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter3(p0));
            return __ret;
        }

        /// <summary>
        /// Field pair for setEmbedded(boolean).
        /// </summary>
        static IntPtr id_setEmbedded_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setEmbedded' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setEmbedded", "(Z)Lcom/calberel/tracker/LiveAudio;", "GetSetEmbedded_ZHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetEmbedded (bool p0)
        {
            if (id_setEmbedded_Z == IntPtr.Zero)
                id_setEmbedded_Z = JNIEnv.GetMethodID (class_ref, "setEmbedded", "(Z)Lcom/calberel/tracker/LiveAudio;");
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setEmbedded_Z, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmbedded", "(Z)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            return __ret;
        }
        static Delegate cb_setEmbedded_Z;

        static Delegate GetSetEmbedded_ZHandler()
        {
            if (cb_setEmbedded_Z == null)
            {
                cb_setEmbedded_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetEmbedded_Z);
            }
            return cb_setEmbedded_Z;
        }

        static IntPtr n_SetEmbedded_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The boolean arrives unconverted and goes straight to SetEmbedded.
            return JNIEnv.ToLocalJniHandle(__this.SetEmbedded(p0));
        }

        static IntPtr id_setLevel2_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setLevel2", "(I)Lcom/calberel/tracker/LiveAudio;", "GetSetLevel2_IHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetLevel2 (int p0)
        {
            if (id_setLevel2_I == IntPtr.Zero)
                id_setLevel2_I = JNIEnv.GetMethodID (class_ref, "setLevel2", "(I)Lcom/calberel/tracker/LiveAudio;");
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setLevel2_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(I)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            return __ret;
        }
        static Delegate cb_setLevel2_I;

        static Delegate GetSetLevel2_IHandler()
        {
            if (cb_setLevel2_I == null)
            {
                cb_setLevel2_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetLevel2_I);
            }
            return cb_setLevel2_I;
        }

        static IntPtr n_SetLevel2_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int argument is passed through unchanged; only the receiver is resolved to its
            // managed peer.
            return JNIEnv.ToLocalJniHandle(__this.SetLevel2(p0));
        }

        /// <summary>
        /// Field pair for setName(String).
        /// </summary>
        static IntPtr id_setName_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetName (string p0)
        {
            if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
                id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        static Delegate cb_setName_Ljava_lang_String_;

        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
            {
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetName_Ljava_lang_String_);
            }
            return cb_setName_Ljava_lang_String_;
        }

        static IntPtr n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The name handle is turned into a managed string before SetName runs.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetName(p0));
            return __ret;
        }

        /// <summary>
        /// Field pair for setWebDomain(String).
        /// </summary>
        static IntPtr id_setWebDomain_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setWebDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetWebDomain_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetWebDomain (string p0)
        {
            if (id_setWebDomain_Ljava_lang_String_ == IntPtr.Zero)
                id_setWebDomain_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.LiveAudio __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_setWebDomain_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        static Delegate cb_setWebDomain_Ljava_lang_String_;

        static Delegate GetSetWebDomain_Ljava_lang_String_Handler()
        {
            if (cb_setWebDomain_Ljava_lang_String_ == null)
            {
                cb_setWebDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetWebDomain_Ljava_lang_String_);
            }
            return cb_setWebDomain_Ljava_lang_String_;
        }

        static IntPtr n_SetWebDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LiveAudio __this = Java.Lang.Object.GetObject<LiveAudio>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The domain arrives as a Java string handle and is copied into a managed string for
            // SetWebDomain.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetWebDomain(p0));
            return __ret;
        }
	}
}
