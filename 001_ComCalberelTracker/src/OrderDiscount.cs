/*
 * Exposes a Java OrderDiscount object to C# through JNI. Three getters read a tax-free amount, a
 * tax-included amount and a promotional code, and four setters change them, each returning an
 * OrderDiscount. Each Java method is looked up once and its method ID kept in a static field.
 * Every call then either dispatches virtually or, for a managed subclass, calls the Java
 * implementation nonvirtually. The n_ callbacks run the other way: when Java invokes one of these
 * methods on an object with a managed peer, they find the peer, run its C# member and hand the
 * result back to Java as a JNI value or handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']"
	[global::Android.Runtime.Register ("com/calberel/tracker/OrderDiscount", DoNotGenerateAcw=true)]
	public class OrderDiscount : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled by FindClass through the ref argument on the first
		/// read of class_ref and reused afterwards; new hides the base class's field of the same
		/// name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/OrderDiscount", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the members below the Java class and the exact C#
		/// type that separate a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderDiscount); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected OrderDiscount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created lazily by the handler below and then returned on every later request; the
		/// handler is the one named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getDiscountTaxFree;

		static Delegate GetGetDiscountTaxFreeHandler ()
		{
			if (cb_getDiscountTaxFree == null)
				cb_getDiscountTaxFree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDiscountTaxFree);
			return cb_getDiscountTaxFree;
		}

		/// <summary>
		/// Entry point when Java calls getDiscountTaxFree on an object with a managed peer: the
		/// peer is found with DoNotTransfer because the this reference still belongs to the Java
		/// caller, and the virtual C# property is read so an override runs.
		/// </summary>
		static double n_GetDiscountTaxFree (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscountTaxFree;
		}

		/// <summary>
		/// Method ID for getDiscountTaxFree, looked up against class_ref on first use; zero means
		/// it has not been resolved yet.
		/// </summary>
		static IntPtr id_getDiscountTaxFree;

		public virtual double DiscountTaxFree {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getDiscountTaxFree' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDiscountTaxFree", "()D", "GetGetDiscountTaxFreeHandler")]
			get {
				if (id_getDiscountTaxFree == IntPtr.Zero)
					id_getDiscountTaxFree = JNIEnv.GetMethodID (class_ref, "getDiscountTaxFree", "()D");

				try {
					// An object whose type is exactly OrderDiscount uses the cached ID in a
					// virtual call; a managed subclass calls the Java method nonvirtually on
					// ThresholdClass, with the ID looked up again on each call rather than cached.
					if (GetType () == ThresholdType)
						return (double) JNIEnv.CallDoubleMethod  (Handle, id_getDiscountTaxFree);
					else
						return (double) JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscountTaxFree", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getDiscountTaxIncluded;

		static Delegate GetGetDiscountTaxIncludedHandler ()
		{
			if (cb_getDiscountTaxIncluded == null)
				cb_getDiscountTaxIncluded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDiscountTaxIncluded);
			return cb_getDiscountTaxIncluded;
		}

		/// <summary>
		/// Same callback path as n_GetDiscountTaxFree, for the tax-included amount.
		/// </summary>
		static double n_GetDiscountTaxIncluded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscountTaxIncluded;
		}

		static IntPtr id_getDiscountTaxIncluded;

		/// <summary>
		/// The "()D" signature describes a Java method with no arguments that returns a double,
		/// which is why CallDoubleMethod is used below.
		/// </summary>
		public virtual double DiscountTaxIncluded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getDiscountTaxIncluded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDiscountTaxIncluded", "()D", "GetGetDiscountTaxIncludedHandler")]
			get {
				if (id_getDiscountTaxIncluded == IntPtr.Zero)
					id_getDiscountTaxIncluded = JNIEnv.GetMethodID (class_ref, "getDiscountTaxIncluded", "()D");

				try {
					if (GetType () == ThresholdType)
						return (double) JNIEnv.CallDoubleMethod  (Handle, id_getDiscountTaxIncluded);
					else
						return (double) JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscountTaxIncluded", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getPromotionalCode;

		static Delegate GetGetPromotionalCodeHandler ()
		{
			if (cb_getPromotionalCode == null)
				cb_getPromotionalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromotionalCode);
			return cb_getPromotionalCode;
		}

		/// <summary>
		/// Turns the managed string into a new Java string local reference, and that reference is
		/// the value Java receives.
		/// </summary>
		static IntPtr n_GetPromotionalCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PromotionalCode);
		}

		static IntPtr id_getPromotionalCode;

		public virtual string PromotionalCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getPromotionalCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPromotionalCode", "()Ljava/lang/String;", "GetGetPromotionalCodeHandler")]
			get {
				if (id_getPromotionalCode == IntPtr.Zero)
					id_getPromotionalCode = JNIEnv.GetMethodID (class_ref, "getPromotionalCode", "()Ljava/lang/String;");

				try {
					// TransferLocalRef lets GetString release the local reference returned by the
					// Java call once its text has been read into a C# string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPromotionalCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPromotionalCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field and handler names carry the JNI signature (two doubles and a String) so each Java
		/// method gets its own delegate and method ID.
		/// </summary>
		static Delegate cb_set_DDLjava_lang_String_;

		static Delegate GetSet_DDLjava_lang_String_Handler ()
		{
			if (cb_set_DDLjava_lang_String_ == null)
				cb_set_DDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr, IntPtr>) n_Set_DDLjava_lang_String_);
			return cb_set_DDLjava_lang_String_;
		}

		/// <summary>
		/// Reverse path for set: the Java string argument is read without taking ownership, the C#
		/// Set method runs so an override can take part, and its result is returned to Java as a
		/// local handle.
		/// </summary>
		static IntPtr n_Set_DDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double p0, double p1, IntPtr native_p2)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1, p2));
			return __ret;
		}

		static IntPtr id_set_DDLjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[Register ("set", "(DDLjava/lang/String;)Lcom/calberel/tracker/OrderDiscount;", "GetSet_DDLjava_lang_String_Handler")]
		public virtual unsafe OrderDiscount Set (double taxFree, double taxIncluded, string promotionalCode)
		{
			if (id_set_DDLjava_lang_String_ == IntPtr.Zero)
				id_set_DDLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(DDLjava/lang/String;)Lcom/calberel/tracker/OrderDiscount;");
			// Created before the try so the finally block can delete this local reference even if
			// the Java call throws.
			IntPtr native_promotionalCode = JNIEnv.NewString (promotionalCode);
			global::Com.Calberel.Tracker.OrderDiscount __ret;
			try {
				// Three slots, filled in the order of the JNI signature (DDLjava/lang/String;):
				// taxFree, taxIncluded, then the string handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (taxFree);
				__args [1] = new JValue (taxIncluded);
				__args [2] = new JValue (native_promotionalCode);
				// The Java object returned is wrapped with TransferLocalRef, so the managed
				// wrapper takes over the local reference the call produced.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallObjectMethod  (Handle, id_set_DDLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDLjava/lang/String;)Lcom/calberel/tracker/OrderDiscount;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_promotionalCode);
			}
			// Whatever OrderDiscount the Java method returned, as a managed object; it is not
			// assumed to be this instance.
			return __ret;
		}

		static Delegate cb_setDiscountTaxFree_D;

		static Delegate GetSetDiscountTaxFree_DHandler ()
		{
			if (cb_setDiscountTaxFree_D == null)
				cb_setDiscountTaxFree_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetDiscountTaxFree_D);
			return cb_setDiscountTaxFree_D;
		}

		/// <summary>
		/// Callback for setDiscountTaxFree: runs the C# method, which may be an override, and
		/// converts the OrderDiscount it returns to a local JNI handle for Java.
		/// </summary>
		static IntPtr n_SetDiscountTaxFree_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDiscountTaxFree (p0));
		}

		static IntPtr id_setDiscountTaxFree_D;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setDiscountTaxFree' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setDiscountTaxFree", "(D)Lcom/calberel/tracker/OrderDiscount;", "GetSetDiscountTaxFree_DHandler")]
		public virtual unsafe OrderDiscount SetDiscountTaxFree (double taxFree)
		{
			if (id_setDiscountTaxFree_D == IntPtr.Zero)
				id_setDiscountTaxFree_D = JNIEnv.GetMethodID (class_ref, "setDiscountTaxFree", "(D)Lcom/calberel/tracker/OrderDiscount;");
			global::Com.Calberel.Tracker.OrderDiscount __ret;
			try {
				// One slot for the single double; no Java string is created here, so there is
				// nothing to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (taxFree);
				// Like the getters, a C# subclass takes the nonvirtual call, so a base call from
				// its override runs the Java method and does not come back to the override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallObjectMethod  (Handle, id_setDiscountTaxFree_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiscountTaxFree", "(D)Lcom/calberel/tracker/OrderDiscount;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_setDiscountTaxIncluded_D;

		static Delegate GetSetDiscountTaxIncluded_DHandler ()
		{
			if (cb_setDiscountTaxIncluded_D == null)
				cb_setDiscountTaxIncluded_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetDiscountTaxIncluded_D);
			return cb_setDiscountTaxIncluded_D;
		}

		/// <summary>
		/// Same as n_SetDiscountTaxFree_D, routing Java's setDiscountTaxIncluded to the C# method.
		/// </summary>
		static IntPtr n_SetDiscountTaxIncluded_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDiscountTaxIncluded (p0));
		}

		static IntPtr id_setDiscountTaxIncluded_D;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setDiscountTaxIncluded' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setDiscountTaxIncluded", "(D)Lcom/calberel/tracker/OrderDiscount;", "GetSetDiscountTaxIncluded_DHandler")]
		public virtual unsafe OrderDiscount SetDiscountTaxIncluded (double taxIncluded)
		{
			if (id_setDiscountTaxIncluded_D == IntPtr.Zero)
				id_setDiscountTaxIncluded_D = JNIEnv.GetMethodID (class_ref, "setDiscountTaxIncluded", "(D)Lcom/calberel/tracker/OrderDiscount;");
			global::Com.Calberel.Tracker.OrderDiscount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (taxIncluded);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallObjectMethod  (Handle, id_setDiscountTaxIncluded_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiscountTaxIncluded", "(D)Lcom/calberel/tracker/OrderDiscount;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_setPromotionalCode_Ljava_lang_String_;

		static Delegate GetSetPromotionalCode_Ljava_lang_String_Handler ()
		{
			if (cb_setPromotionalCode_Ljava_lang_String_ == null)
				cb_setPromotionalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPromotionalCode_Ljava_lang_String_);
			return cb_setPromotionalCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setPromotionalCode; the incoming string reference stays owned by the Java
		/// caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_SetPromotionalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.OrderDiscount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPromotionalCode (p0));
			return __ret;
		}

		static IntPtr id_setPromotionalCode_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setPromotionalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPromotionalCode", "(Ljava/lang/String;)Lcom/calberel/tracker/OrderDiscount;", "GetSetPromotionalCode_Ljava_lang_String_Handler")]
		public virtual unsafe OrderDiscount SetPromotionalCode (string promotionalCode)
		{
			if (id_setPromotionalCode_Ljava_lang_String_ == IntPtr.Zero)
				id_setPromotionalCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPromotionalCode", "(Ljava/lang/String;)Lcom/calberel/tracker/OrderDiscount;");
			// Local reference to the Java copy of promotionalCode, deleted in finally once the
			// call has returned or thrown.
			IntPtr native_promotionalCode = JNIEnv.NewString (promotionalCode);
			global::Com.Calberel.Tracker.OrderDiscount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_promotionalCode);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallObjectMethod  (Handle, id_setPromotionalCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPromotionalCode", "(Ljava/lang/String;)Lcom/calberel/tracker/OrderDiscount;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_promotionalCode);
			}
			return __ret;
		}

	}
}
