/*
 * Wraps the Java Cart class so managed code can read its cart id, fetch its products and unset it,
 * and so Java can call into managed subclasses that override these members. Each bound member has
 * two halves. One is a managed method that looks up a JNI method ID once and invokes the Java
 * method on Handle. The other is a static n_ callback, reached through a delegate cached by a
 * Get...Handler method, that Java invokes when a managed subclass overrides the member. The class
 * handle, method IDs and delegates are static caches shared by all instances and filled on first
 * use.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
    [global::Android.Runtime.Register("com/calberel/tracker/Cart", DoNotGenerateAcw = true)]
    public partial class Cart : global::Com.Calberel.Tracker.BusinessObject
    {
        /// <summary>
        /// Holds the Java class reference once FindClass has resolved it. It stays zero until
        /// class_ref is first read, and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/calberel/tracker/Cart", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this decides how calls are dispatched. For the exact Cart
        /// type, the Java method is called virtually. For a managed subclass, the Cart
        /// implementation is called non-virtually, so an override that calls the base member does
        /// not loop back into itself through Java.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (Cart); }
        }

        static Delegate cb_getCartId;

#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on CartId names this method. The runtime calls it when it
        /// registers a managed subclass with Java. Caching the delegate means every registration
        /// shares one instance, and that instance stays reachable for as long as Java may call it.
        /// CreateDelegate wraps the callback with the runtime's exception handling for the native
        /// boundary.
        /// </summary>
        static Delegate GetGetCartIdHandler()
        {
            if (cb_getCartId == null)
                cb_getCartId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCartId);
            return cb_getCartId;
        }

        /// <summary>
        /// Runs when Java calls getCartId on an object backed by a managed subclass. DoNotTransfer
        /// leaves the caller's local reference owned by Java, and NewString returns a new Java
        /// string built from the managed value.
        /// </summary>
        static IntPtr n_GetCartId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Cart>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CartId);
        }

#pragma warning restore 0169
        static IntPtr id_getCartId;
        public unsafe virtual string CartId
        {
            [Register("getCartId", "()Ljava/lang/String;", "GetGetCartIdHandler")]
            get
            {
                // A method ID of zero means it has not been looked up yet. Two threads racing here
                // both resolve the same ID, so the unguarded cache only repeats the lookup.
                if (id_getCartId == IntPtr.Zero)
                    id_getCartId = JNIEnv.GetMethodID(class_ref, "getCartId", "()Ljava/lang/String;");
                try
                {
                    // The non-virtual branch resolves the method ID on ThresholdClass on every
                    // call rather than caching it. TransferLocalRef lets GetString release the
                    // returned local reference once the text is read.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCartId), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCartId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_Products;

#pragma warning disable 0169
        static Delegate GetProductsHandler()
        {
            if (cb_Products == null)
                cb_Products = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Products);
            return cb_Products;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
        /// managed Products result.
        /// </summary>
        static IntPtr n_Products(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Cart>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Products());
        }

#pragma warning restore 0169
        static IntPtr id_Products;
        [Register("Products", "()Lcom/calberel/tracker/Products;", "GetProductsHandler")]
        public unsafe virtual global::Com.Calberel.Tracker.Products Products()
        {
            if (id_Products == IntPtr.Zero)
                id_Products = JNIEnv.GetMethodID(class_ref, "Products", "()Lcom/calberel/tracker/Products;");
            try
            {
                // TransferLocalRef hands the returned local reference to GetObject, which yields
                // the managed wrapper for that Java object.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Calberel.Tracker.Products>(JNIEnv.CallObjectMethod(Handle, id_Products), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Com.Calberel.Tracker.Products>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "Products", "()Lcom/calberel/tracker/Products;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate cb_set_Ljava_lang_String_;
        static IntPtr id_set_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Cart']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("set", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;", "GetSet_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.Cart Set (string p0)
        {
            if (id_set_Ljava_lang_String_ == IntPtr.Zero)
                id_set_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.Cart __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallObjectMethod (Handle, id_set_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

#pragma warning disable 0169
        static Delegate GetSet_Ljava_lang_String_Handler()
        {
            if (cb_set_Ljava_lang_String_ == null)
                cb_set_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_);
            return cb_set_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the Java set(String) method. The Java argument becomes a managed string,
        /// the managed Set runs, and its result returns to Java as a new local reference.
        /// </summary>
        static IntPtr n_Set_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<Cart>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Set(p0));
            return __ret;
        }

#pragma warning restore 0169
        static Delegate cb_setCartId_Ljava_lang_String_;
        static IntPtr id_setCartId_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Cart']/method[@name='setCartId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setCartId", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;", "GetSetCartId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.Cart SetCartId (string p0)
        {
            if (id_setCartId_Ljava_lang_String_ == IntPtr.Zero)
                id_setCartId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCartId", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Com.Calberel.Tracker.Cart __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallObjectMethod (Handle, id_setCartId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCartId", "(Ljava/lang/String;)Lcom/calberel/tracker/Cart;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }

#pragma warning disable 0169
        static Delegate GetSetCartId_Ljava_lang_String_Handler()
        {
            if (cb_setCartId_Ljava_lang_String_ == null)
                cb_setCartId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCartId_Ljava_lang_String_);
            return cb_setCartId_Ljava_lang_String_;
        }

        /// <summary>
        /// Follows the same steps as the set callback but routes to SetCartId, so Java's
        /// setCartId(String) reaches a managed override.
        /// </summary>
        static IntPtr n_SetCartId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<Cart>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetCartId(p0));
            return __ret;
        }

#pragma warning restore 0169
        static Delegate cb_unset;

#pragma warning disable 0169
        static Delegate GetUnsetHandler()
        {
            if (cb_unset == null)
                cb_unset = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Unset);
            return cb_unset;
        }

        /// <summary>
        /// Java's unset() lands here for managed subclasses, and the Cart the override returns is
        /// handed back as a local reference.
        /// </summary>
        static IntPtr n_Unset(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Cart>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Unset());
        }

#pragma warning restore 0169
        static IntPtr id_unset;
        [Register("unset", "()Lcom/calberel/tracker/Cart;", "GetUnsetHandler")]
        public unsafe virtual global::Com.Calberel.Tracker.Cart Unset()
        {
            if (id_unset == IntPtr.Zero)
                id_unset = JNIEnv.GetMethodID(class_ref, "unset", "()Lcom/calberel/tracker/Cart;");
            try
            {
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Calberel.Tracker.Cart>(JNIEnv.CallObjectMethod(Handle, id_unset), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Com.Calberel.Tracker.Cart>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unset", "()Lcom/calberel/tracker/Cart;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java Cart. transfer tells the base
        /// constructor whether it must release javaReference after taking its own reference.
        /// </summary>
        protected Cart(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
