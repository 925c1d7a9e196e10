/*
 * Wraps a Java Orders object, which derives from Helper, so that C# can call its two add overloads
 * through JNI. Each overload takes a product identifier and a tax-free amount, and the second also
 * takes a quantity; both return an Orders object from Java. As with OrderDiscount, method IDs are
 * cached on first use. Calls dispatch virtually for an exact Orders and nonvirtually for a managed
 * subclass, and n_ callbacks let Java reach C# overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Orders']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Orders", DoNotGenerateAcw=true)]
	public class Orders : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Shadows the base class's cached class reference so Orders keeps its own, filled by the
		/// first FindClass.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Orders", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Orders); }
		}

		/// <summary>
		/// Wraps a Java Orders object that already exists; transfer decides who owns javaReference.
		/// </summary>
		protected Orders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Both overloads share the Java name add, so fields and handlers carry a signature suffix
		/// (_D or _DI) to keep them distinct.
		/// </summary>
		static Delegate cb_add_Ljava_lang_String_D;

		static Delegate GetAdd_Ljava_lang_String_DHandler ()
		{
			if (cb_add_Ljava_lang_String_D == null)
				cb_add_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_Add_Ljava_lang_String_D);
			return cb_add_Ljava_lang_String_D;
		}

		/// <summary>
		/// Java calls this for add(String, double) on an object with a managed peer; productId is
		/// read without taking Java's reference, and the result of the C# Add is returned as a
		/// local handle.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Calberel.Tracker.Orders __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
			return __ret;
		}

		static IntPtr id_add_Ljava_lang_String_D;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Orders']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("add", "(Ljava/lang/String;D)Lcom/calberel/tracker/Orders;", "GetAdd_Ljava_lang_String_DHandler")]
		public virtual unsafe Orders Add (string productId, double taxFreeAmount)
		{
			if (id_add_Ljava_lang_String_D == IntPtr.Zero)
				id_add_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;D)Lcom/calberel/tracker/Orders;");
			// The Java copy of productId is a local reference released in finally, whether or not
			// the call succeeds.
			IntPtr native_productId = JNIEnv.NewString (productId);
			global::Com.Calberel.Tracker.Orders __ret;
			try {
				// Two slots in signature order: the string handle, then the double.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_productId);
				__args [1] = new JValue (taxFreeAmount);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallObjectMethod  (Handle, id_add_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;D)Lcom/calberel/tracker/Orders;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
			return __ret;
		}

		static Delegate cb_add_Ljava_lang_String_DI;

		static Delegate GetAdd_Ljava_lang_String_DIHandler ()
		{
			if (cb_add_Ljava_lang_String_DI == null)
				cb_add_Ljava_lang_String_DI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, int, IntPtr>) n_Add_Ljava_lang_String_DI);
			return cb_add_Ljava_lang_String_DI;
		}

		/// <summary>
		/// Same callback path for the three-argument add, with the quantity passed through as a
		/// Java int.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_DI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, int p2)
		{
			global::Com.Calberel.Tracker.Orders __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1, p2));
			return __ret;
		}

		static IntPtr id_add_Ljava_lang_String_DI;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Orders']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register ("add", "(Ljava/lang/String;DI)Lcom/calberel/tracker/Orders;", "GetAdd_Ljava_lang_String_DIHandler")]
		public virtual unsafe Orders Add (string productId, double taxFreeAmount, int quantity)
		{
			if (id_add_Ljava_lang_String_DI == IntPtr.Zero)
				id_add_Ljava_lang_String_DI = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;DI)Lcom/calberel/tracker/Orders;");
			IntPtr native_productId = JNIEnv.NewString (productId);
			global::Com.Calberel.Tracker.Orders __ret;
			try {
				// Three arguments matching (Ljava/lang/String;DI): the productId handle,
				// taxFreeAmount, then quantity.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_productId);
				__args [1] = new JValue (taxFreeAmount);
				__args [2] = new JValue (quantity);
				// An exact Orders uses the cached ID; a subclass looks up the ID on ThresholdClass
				// and calls it nonvirtually, so Java's add runs rather than the subclass's
				// override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallObjectMethod  (Handle, id_add_Ljava_lang_String_DI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;DI)Lcom/calberel/tracker/Orders;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
			return __ret;
		}

	}
}
