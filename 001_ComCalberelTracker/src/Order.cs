/*
 * Exposes a Java order object to managed code and lets Java call back into managed subclasses of
 * it. Each Java member is bound as a pair: a public virtual property or method that calls the Java
 * method through JNI, and a static n_ callback built by a Get...Handler method that the Register
 * attribute names, through which Java reaches a managed override. Every member relies on the class
 * handle cached through class_ref and caches its own method ID on first use. Calls made on a
 * managed subclass go non-virtually to Order's Java implementation so they do not loop back into
 * the override. The setters return an Order, so calls can be chained.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Order", DoNotGenerateAcw=true)]
	public partial class Order : global::Com.Calberel.Tracker.BusinessObject {
		/// <summary>
		/// Cache slot for the Java class handle; class_ref passes it by ref to FindClass, which
		/// fills it on the first access so later accesses skip the lookup by JNI class name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Order", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin; every member compares the runtime type with ThresholdType and, on a mismatch,
		/// calls the Java method on ThresholdClass non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The comparison is by exact type, so any subclass takes the non-virtual path, even one
		/// that overrides nothing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Order); }
		}

		/// <summary>
		/// Wraps an existing Java instance and creates no Java object; transfer tells the base
		/// whether the wrapper takes over the given reference (TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		protected Order (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, built once and then held in this static field
		/// so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCustomVariables;
		/// <summary>
		/// JNI method ID of getCustomVariables on class_ref; it stays IntPtr.Zero until the getter
		/// first runs.
		/// </summary>
		static IntPtr id_getCustomVariables;
		/// <summary>
		/// The Register attribute on the getter names this method, and the runtime calls it to
		/// obtain the callback when a managed subclass overrides the property; it wraps
		/// n_GetCustomVariables once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetCustomVariablesHandler ()
		{
			if (cb_getCustomVariables == null)
				cb_getCustomVariables = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomVariables);
			return cb_getCustomVariables;
		}

		/// <summary>
		/// Runs when Java calls getCustomVariables on an object backed by a managed subclass. It
		/// looks up the managed wrapper for native__this with DoNotTransfer because that reference
		/// belongs to the JNI caller, reads the possibly overridden property, and returns a new
		/// local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetCustomVariables (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomVariables);
		}

		public virtual unsafe global::Com.Calberel.Tracker.OrderCustomVars CustomVariables {
			[Register ("getCustomVariables", "()Lcom/calberel/tracker/OrderCustomVars;", "GetGetCustomVariablesHandler")]
			get {
				// The method ID is looked up once per process and reused for every instance; a
				// zero value means not yet resolved.
				if (id_getCustomVariables == IntPtr.Zero)
					id_getCustomVariables = JNIEnv.GetMethodID (class_ref, "getCustomVariables", "()Lcom/calberel/tracker/OrderCustomVars;");
				try {

					// For an exact Order, a normal virtual call lets Java dispatch to any Java
					// override. For a managed subclass, for example class MyOrder : Order,
					// GetType() is MyOrder, so the else branch calls Order's Java code directly,
					// because a virtual call would come back through n_GetCustomVariables into the
					// override and recurse if it calls base. That branch looks up its method ID on
					// every call. TransferLocalRef lets the wrapper take over the returned local
					// reference and release it.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCustomVariables), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomVariables", "()Lcom/calberel/tracker/OrderCustomVars;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for isConfirmationRequired, created lazily by
		/// GetIsConfirmationRequiredHandler.
		/// </summary>
		static Delegate cb_isConfirmationRequired;
		static IntPtr id_isConfirmationRequired;
		static Delegate GetIsConfirmationRequiredHandler ()
		{
			if (cb_isConfirmationRequired == null)
				cb_isConfirmationRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConfirmationRequired);
			return cb_isConfirmationRequired;
		}

		/// <summary>
		/// Java-to-managed entry point; it returns the managed override's bool straight back,
		/// because a primitive needs no JNI reference.
		/// </summary>
		static bool n_IsConfirmationRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConfirmationRequired;
		}

		/// <summary>
		/// Reads a Java boolean, "()Z" in the JNI signature, so unlike the object getters there is
		/// no returned reference to wrap or release.
		/// </summary>
		public virtual unsafe bool IsConfirmationRequired {
			[Register ("isConfirmationRequired", "()Z", "GetIsConfirmationRequiredHandler")]
			get {
				if (id_isConfirmationRequired == IntPtr.Zero)
					id_isConfirmationRequired = JNIEnv.GetMethodID (class_ref, "isConfirmationRequired", "()Z");
				try {

					// Same exact-type dispatch as in CustomVariables; CallBooleanMethod yields the
					// value directly.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isConfirmationRequired);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConfirmationRequired", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and cached method ID for isNewCustomer, following the same lazy
		/// pattern as the members above.
		/// </summary>
		static Delegate cb_isNewCustomer;
		static IntPtr id_isNewCustomer;
		static Delegate GetIsNewCustomerHandler ()
		{
			if (cb_isNewCustomer == null)
				cb_isNewCustomer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNewCustomer);
			return cb_isNewCustomer;
		}

		/// <summary>
		/// Returns the managed IsNewCustomer to Java as a plain boolean.
		/// </summary>
		static bool n_IsNewCustomer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNewCustomer;
		}

		/// <summary>
		/// A Java boolean getter; it is resolved once against class_ref, and subclasses use the
		/// non-virtual branch.
		/// </summary>
		public virtual unsafe bool IsNewCustomer {
			[Register ("isNewCustomer", "()Z", "GetIsNewCustomerHandler")]
			get {
				if (id_isNewCustomer == IntPtr.Zero)
					id_isNewCustomer = JNIEnv.GetMethodID (class_ref, "isNewCustomer", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isNewCustomer);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNewCustomer", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for getOrderId.
		/// </summary>
		static Delegate cb_getOrderId;
		static IntPtr id_getOrderId;
		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
			return cb_getOrderId;
		}

		/// <summary>
		/// NewString copies the managed result into a new Java string and returns its local
		/// reference to Java, so the string crosses as a copy rather than as a shared object.
		/// </summary>
		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderId);
		}

		/// <summary>
		/// The Java method returns java.lang.String; GetString converts it to a managed string and,
		/// with TransferLocalRef, releases the local reference it arrived in.
		/// </summary>
		public virtual unsafe string OrderId {
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				if (id_getOrderId == IntPtr.Zero)
					id_getOrderId = JNIEnv.GetMethodID (class_ref, "getOrderId", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getOrderId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for getPaymentMethod.
		/// </summary>
		static Delegate cb_getPaymentMethod;
		static IntPtr id_getPaymentMethod;
		static Delegate GetGetPaymentMethodHandler ()
		{
			if (cb_getPaymentMethod == null)
				cb_getPaymentMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaymentMethod);
			return cb_getPaymentMethod;
		}

		/// <summary>
		/// Passes the managed override's int back to Java unchanged.
		/// </summary>
		static int n_GetPaymentMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaymentMethod;
		}

		/// <summary>
		/// Reads a Java int ("()I") and returns it as is; this class gives the number no meaning of
		/// its own.
		/// </summary>
		public virtual unsafe int PaymentMethod {
			[Register ("getPaymentMethod", "()I", "GetGetPaymentMethodHandler")]
			get {
				if (id_getPaymentMethod == IntPtr.Zero)
					id_getPaymentMethod = JNIEnv.GetMethodID (class_ref, "getPaymentMethod", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPaymentMethod);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentMethod", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for getStatus.
		/// </summary>
		static Delegate cb_getStatus;
		static IntPtr id_getStatus;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Hands the managed Status value back to Java unchanged.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}

		/// <summary>
		/// Java int getter ("()I"), with the same virtual or non-virtual choice as the other
		/// getters.
		/// </summary>
		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for getTurnover.
		/// </summary>
		static Delegate cb_getTurnover;
		static IntPtr id_getTurnover;
		static Delegate GetGetTurnoverHandler ()
		{
			if (cb_getTurnover == null)
				cb_getTurnover = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTurnover);
			return cb_getTurnover;
		}

		/// <summary>
		/// Returns the managed override's double to Java.
		/// </summary>
		static double n_GetTurnover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Turnover;
		}

		/// <summary>
		/// Reads a Java double, "()D"; the value passes through without conversion beyond the JNI
		/// call.
		/// </summary>
		public virtual unsafe double Turnover {
			[Register ("getTurnover", "()D", "GetGetTurnoverHandler")]
			get {
				if (id_getTurnover == IntPtr.Zero)
					id_getTurnover = JNIEnv.GetMethodID (class_ref, "getTurnover", "()D");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getTurnover);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTurnover", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Java method named Amount, which has no get
		/// prefix and so is bound as a method rather than a property.
		/// </summary>
		static Delegate cb_Amount;
		static IntPtr id_Amount;
		static Delegate GetAmountHandler ()
		{
			if (cb_Amount == null)
				cb_Amount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Amount);
			return cb_Amount;
		}

		/// <summary>
		/// Wraps the managed Amount() result in a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_Amount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Amount ());
		}

		/// <summary>
		/// Returns the Java OrderAmount wrapped by GetObject, which takes over the returned local
		/// reference.
		/// </summary>
		[Register ("Amount", "()Lcom/calberel/tracker/OrderAmount;", "GetAmountHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderAmount Amount ()
		{
			if (id_Amount == IntPtr.Zero)
				id_Amount = JNIEnv.GetMethodID (class_ref, "Amount", "()Lcom/calberel/tracker/OrderAmount;");
			try {

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_Amount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Amount", "()Lcom/calberel/tracker/OrderAmount;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for CustomVars, a Java method separate from
		/// getCustomVariables even though both return OrderCustomVars; nothing here ties the two
		/// together.
		/// </summary>
		static Delegate cb_CustomVars;
		static IntPtr id_CustomVars;
		static Delegate GetCustomVarsHandler ()
		{
			if (cb_CustomVars == null)
				cb_CustomVars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CustomVars);
			return cb_CustomVars;
		}

		/// <summary>
		/// Java-to-managed entry point for CustomVars; the result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CustomVars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomVars ());
		}

		/// <summary>
		/// Overriding this method does not change the CustomVariables property, and the reverse is
		/// also true, because each calls its own Java method.
		/// </summary>
		[Register ("CustomVars", "()Lcom/calberel/tracker/OrderCustomVars;", "GetCustomVarsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderCustomVars CustomVars ()
		{
			if (id_CustomVars == IntPtr.Zero)
				id_CustomVars = JNIEnv.GetMethodID (class_ref, "CustomVars", "()Lcom/calberel/tracker/OrderCustomVars;");
			try {

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_CustomVars), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CustomVars", "()Lcom/calberel/tracker/OrderCustomVars;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for Delivery.
		/// </summary>
		static Delegate cb_Delivery;
		static IntPtr id_Delivery;
		static Delegate GetDeliveryHandler ()
		{
			if (cb_Delivery == null)
				cb_Delivery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Delivery);
			return cb_Delivery;
		}

		/// <summary>
		/// Returns the managed Delivery() result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Delivery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delivery ());
		}

		/// <summary>
		/// Calls Java Delivery and wraps the OrderDelivery it returns, taking over the returned
		/// local reference.
		/// </summary>
		[Register ("Delivery", "()Lcom/calberel/tracker/OrderDelivery;", "GetDeliveryHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDelivery Delivery ()
		{
			if (id_Delivery == IntPtr.Zero)
				id_Delivery = JNIEnv.GetMethodID (class_ref, "Delivery", "()Lcom/calberel/tracker/OrderDelivery;");
			try {

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_Delivery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Delivery", "()Lcom/calberel/tracker/OrderDelivery;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for Discount.
		/// </summary>
		static Delegate cb_Discount;
		static IntPtr id_Discount;
		static Delegate GetDiscountHandler ()
		{
			if (cb_Discount == null)
				cb_Discount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Discount);
			return cb_Discount;
		}

		/// <summary>
		/// Returns the managed Discount() result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Discount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Discount ());
		}

		/// <summary>
		/// Calls Java Discount and wraps the OrderDiscount it returns with TransferLocalRef.
		/// </summary>
		[Register ("Discount", "()Lcom/calberel/tracker/OrderDiscount;", "GetDiscountHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDiscount Discount ()
		{
			if (id_Discount == IntPtr.Zero)
				id_Discount = JNIEnv.GetMethodID (class_ref, "Discount", "()Lcom/calberel/tracker/OrderDiscount;");
			try {

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_Discount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Discount", "()Lcom/calberel/tracker/OrderDiscount;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for setConfirmationRequired, whose Java signature takes
		/// a boolean and returns an Order.
		/// </summary>
		static Delegate cb_setConfirmationRequired_Z;
		static IntPtr id_setConfirmationRequired_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setConfirmationRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setConfirmationRequired", "(Z)Lcom/calberel/tracker/Order;", "GetSetConfirmationRequired_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetConfirmationRequired (bool p0)
		{
			// Resolved on first use only; the virtual branch below reuses the ID.
			if (id_setConfirmationRequired_Z == IntPtr.Zero)
				id_setConfirmationRequired_Z = JNIEnv.GetMethodID (class_ref, "setConfirmationRequired", "(Z)Lcom/calberel/tracker/Order;");
			// Holds the result so the finally block can run before the method returns.
			global::Com.Calberel.Tracker.Order __ret;
			try {
				// JNI takes arguments as a JValue array; one slot on the stack is enough, and it
				// lives until this method returns, which is after the Java call has read it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetType() here is the same exact-type test the getters make through ((object)
				// this).GetType().
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setConfirmationRequired_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfirmationRequired", "(Z)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			// The returned Order comes from whatever the Java method returns, wrapped by
			// GetObject.
			return __ret;
		}
		/// <summary>
		/// Declared after the method it serves; the runtime finds it by the name given in Register,
		/// so its position in the file does not matter.
		/// </summary>
		static Delegate GetSetConfirmationRequired_ZHandler ()
		{
			if (cb_setConfirmationRequired_Z == null)
				cb_setConfirmationRequired_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetConfirmationRequired_Z);
			return cb_setConfirmationRequired_Z;
		}

		/// <summary>
		/// By this point the JNI layer has already converted p0 to a bool; the managed override's
		/// returned Order goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetConfirmationRequired_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetConfirmationRequired (p0));
		}

		/// <summary>
		/// Callback delegate and method ID for setNewCustomer.
		/// </summary>
		static Delegate cb_setNewCustomer_Z;
		static IntPtr id_setNewCustomer_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setNewCustomer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNewCustomer", "(Z)Lcom/calberel/tracker/Order;", "GetSetNewCustomer_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetNewCustomer (bool p0)
		{
			// Same lookup and single-argument call as SetConfirmationRequired.
			if (id_setNewCustomer_Z == IntPtr.Zero)
				id_setNewCustomer_Z = JNIEnv.GetMethodID (class_ref, "setNewCustomer", "(Z)Lcom/calberel/tracker/Order;");
			global::Com.Calberel.Tracker.Order __ret;
			try {
				// One stack slot holds the boolean argument for the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setNewCustomer_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNewCustomer", "(Z)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		/// <summary>
		/// Supplies the callback named in the Register attribute of SetNewCustomer.
		/// </summary>
		static Delegate GetSetNewCustomer_ZHandler ()
		{
			if (cb_setNewCustomer_Z == null)
				cb_setNewCustomer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetNewCustomer_Z);
			return cb_setNewCustomer_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed SetNewCustomer and returns its Order to Java.
		/// </summary>
		static IntPtr n_SetNewCustomer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNewCustomer (p0));
		}

		/// <summary>
		/// Callback delegate and method ID for setOrderId, the only setter here that takes a
		/// reference argument.
		/// </summary>
		static Delegate cb_setOrderId_Ljava_lang_String_;
		static IntPtr id_setOrderId_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setOrderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOrderId", "(Ljava/lang/String;)Lcom/calberel/tracker/Order;", "GetSetOrderId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetOrderId (string p0)
		{
			if (id_setOrderId_Ljava_lang_String_ == IntPtr.Zero)
				id_setOrderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrderId", "(Ljava/lang/String;)Lcom/calberel/tracker/Order;");
			// Converts the managed string into a Java string whose local reference this method
			// owns until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Order __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument slot carries the string's local reference rather than a primitive
				// value.
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setOrderId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderId", "(Ljava/lang/String;)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference whether the call returns or throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The value comes from inside try, so the string reference is already released at this
			// point.
			return __ret;
		}
		/// <summary>
		/// Supplies the callback named in SetOrderId's Register attribute.
		/// </summary>
		static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderId_Ljava_lang_String_ == null)
				cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOrderId_Ljava_lang_String_);
			return cb_setOrderId_Ljava_lang_String_;
		}

		static IntPtr n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string argument's reference belongs to the Java caller and
			// must not be released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override may return any Order; it goes back to Java as a new local
			// reference.
			global::Com.Calberel.Tracker.Order __ret = __this.SetOrderId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Callback delegate and method ID for setPaymentMethod.
		/// </summary>
		static Delegate cb_setPaymentMethod_I;
		static IntPtr id_setPaymentMethod_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setPaymentMethod' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPaymentMethod", "(I)Lcom/calberel/tracker/Order;", "GetSetPaymentMethod_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetPaymentMethod (int p0)
		{
			// Resolved once against class_ref; an int argument needs no reference cleanup, so the
			// finally block below has nothing to release.
			if (id_setPaymentMethod_I == IntPtr.Zero)
				id_setPaymentMethod_I = JNIEnv.GetMethodID (class_ref, "setPaymentMethod", "(I)Lcom/calberel/tracker/Order;");
			global::Com.Calberel.Tracker.Order __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setPaymentMethod_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentMethod", "(I)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		/// <summary>
		/// Supplies the callback for SetPaymentMethod.
		/// </summary>
		static Delegate GetSetPaymentMethod_IHandler ()
		{
			if (cb_setPaymentMethod_I == null)
				cb_setPaymentMethod_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPaymentMethod_I);
			return cb_setPaymentMethod_I;
		}

		/// <summary>
		/// Passes Java's int straight to the managed SetPaymentMethod.
		/// </summary>
		static IntPtr n_SetPaymentMethod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPaymentMethod (p0));
		}

		/// <summary>
		/// Callback delegate and method ID for setStatus.
		/// </summary>
		static Delegate cb_setStatus_I;
		static IntPtr id_setStatus_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStatus", "(I)Lcom/calberel/tracker/Order;", "GetSetStatus_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetStatus (int p0)
		{
			// Same pattern as SetPaymentMethod, with a single int argument in one JValue slot.
			if (id_setStatus_I == IntPtr.Zero)
				id_setStatus_I = JNIEnv.GetMethodID (class_ref, "setStatus", "(I)Lcom/calberel/tracker/Order;");
			global::Com.Calberel.Tracker.Order __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setStatus_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatus", "(I)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		/// <summary>
		/// Supplies the callback for SetStatus.
		/// </summary>
		static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_I == null)
				cb_setStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStatus_I);
			return cb_setStatus_I;
		}

		/// <summary>
		/// Forwards the int to the managed override and returns its Order as a new local reference.
		/// </summary>
		static IntPtr n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStatus (p0));
		}

		/// <summary>
		/// Callback delegate and method ID for setTurnover.
		/// </summary>
		static Delegate cb_setTurnover_D;
		static IntPtr id_setTurnover_D;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Order']/method[@name='setTurnover' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setTurnover", "(D)Lcom/calberel/tracker/Order;", "GetSetTurnover_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order SetTurnover (double p0)
		{
			// Takes a Java double ("(D)"); as with the other setters, the Order it returns allows
			// chained calls.
			if (id_setTurnover_D == IntPtr.Zero)
				id_setTurnover_D = JNIEnv.GetMethodID (class_ref, "setTurnover", "(D)Lcom/calberel/tracker/Order;");
			global::Com.Calberel.Tracker.Order __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallObjectMethod (Handle, id_setTurnover_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTurnover", "(D)Lcom/calberel/tracker/Order;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		/// <summary>
		/// Supplies the callback for SetTurnover.
		/// </summary>
		static Delegate GetSetTurnover_DHandler ()
		{
			if (cb_setTurnover_D == null)
				cb_setTurnover_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetTurnover_D);
			return cb_setTurnover_D;
		}

		/// <summary>
		/// Forwards Java's double to the managed SetTurnover and returns its Order to Java.
		/// </summary>
		static IntPtr n_SetTurnover_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTurnover (p0));
		}

	}
}
