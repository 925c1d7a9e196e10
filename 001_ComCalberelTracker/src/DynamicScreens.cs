/*
 * Binds a Java class to managed code over JNI, so managed callers can reach its four overloads of
 * add, and Java calls to add on a managed subclass come back into managed overrides. Each Add
 * overload looks up its method ID once and caches it. It turns managed strings into JNI local
 * string references and packs all arguments into a stack-allocated JValue array. It then calls
 * Java either virtually or non-virtually, depending on whether the runtime type is exactly this
 * class. In the other direction, each Get…Handler builds one cached delegate over a static n_Add
 * method, which rewraps raw handles, calls the virtual Add and returns a local handle; the cached
 * IDs and delegates are static and shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']"
	[global::Android.Runtime.Register ("com/calberel/tracker/DynamicScreens", DoNotGenerateAcw=true)]
	public partial class DynamicScreens : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Cache for the Java class reference, filled through the ref argument on the first read of
		/// class_ref. The new modifier hides the field of the same name inherited from Helper, so
		/// this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes into java_class_handle, so every later access reuses the handle
				// it stored instead of searching again.
				return JNIEnv.FindClass ("com/calberel/tracker/DynamicScreens", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// incoming reference. No public constructor is declared, so instances come from the
		/// runtime wrapping Java objects or from subclasses.
		/// </summary>
		protected DynamicScreens (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Names the Java class whose own implementation of add is invoked when the caller is a
		/// managed subclass, in the non-virtual branch of each Add.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each Add compares GetType() against this value to decide between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DynamicScreens); }
		}

		/// <summary>
		/// Holds the callback delegate for the three-argument add once GetAdd…Handler has built it,
		/// so the delegate is created only once.
		/// </summary>
		static Delegate cb_add_ILjava_lang_String_Ljava_util_Date_;
#pragma warning disable 169
		static IntPtr id_add_ILjava_lang_String_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
		[Register ("add", "(ILjava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreens;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens Add (int p0, string p1, global::Java.Util.Date p2)
		{
			// Lazy lookup: only the first call pays for GetMethodID, and later calls test for
			// IntPtr.Zero and reuse the stored ID.
			if (id_add_ILjava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
				id_add_ILjava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "add", "(ILjava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreens;");
			// The string is copied into a new JNI local reference that must be released by hand,
			// which the finally block does. The Date argument needs no conversion because it is
			// already a Java object wrapper.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Calberel.Tracker.DynamicScreens __ret;
			try {
				// Slots must follow the JNI signature order (I, String, Date). For example, Add(5,
				// "x", d) fills slot 0 with 5, slot 1 with the handle for "x" and slot 2 with d.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// When the object is exactly this class, a virtual call lets Java dispatch
				// normally. For a managed subclass, the call goes non-virtually to ThresholdClass,
				// so the Java implementation runs instead of dispatching back into the managed
				// override and looping. That branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallObjectMethod (Handle, id_add_ILjava_lang_String_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(ILjava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreens;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is always
				// freed and does not pile up in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The Java result was wrapped with TransferLocalRef, so the returned wrapper has taken
			// over that local reference.
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// The method the Register attribute names as its connector. It gives Java a delegate to
		/// call when add is invoked on a managed subclass, and builds that delegate only on the
		/// first request.
		/// </summary>
		static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Handler ()
		{
			if (cb_add_ILjava_lang_String_Ljava_util_Date_ == null)
				cb_add_ILjava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Ljava_util_Date_);
			return cb_add_ILjava_lang_String_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java. Incoming handles are wrapped with DoNotTransfer because they
		/// belong to the JNI caller, and the wrapper must not release them.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Calberel.Tracker.DynamicScreens __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual Add means a managed override runs if one exists. Otherwise the
			// base Add reaches Java through the non-virtual branch, because the subclass type
			// differs from ThresholdType.
			global::Com.Calberel.Tracker.DynamicScreens __ret = __this.Add (p0, p1, p2);
			// Java receives a fresh local reference to the result, which it then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_;
#pragma warning disable 169
		/// <summary>
		/// Method ID cache for the four-argument add; it is filled the same way as the
		/// three-argument cache, on first use.
		/// </summary>
		static IntPtr id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String']]"
		[Register ("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens Add (int p0, string p1, global::Java.Util.Date p2, string p3)
		{
			if (id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ == IntPtr.Zero)
				id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each string argument gets its own local reference; p2 stays a Java object and is
			// passed as is.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			global::Com.Calberel.Tracker.DynamicScreens __ret;
			try {
				// Four slots in signature order: int, String, Date, String. So Add(1, "a", d, "b")
				// puts the handle for "b" in slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallObjectMethod (Handle, id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed here, on success or on a thrown Java exception.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}
#pragma warning restore 169

		static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler ()
		{
			// A separate delegate cache exists per overload because each JNI signature needs a
			// callback with a matching parameter list.
			if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ == null)
				cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_);
			return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_;
		}

		/// <summary>
		/// Same unwrapping as the three-argument callback, with one more string handle read from
		/// native_p3.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Calberel.Tracker.DynamicScreens __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.DynamicScreens __ret = __this.Add (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 169
		/// <summary>
		/// Method ID cache for the five-argument overload, filled on its first call.
		/// </summary>
		static IntPtr id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens Add (int p0, string p1, global::Java.Util.Date p2, string p3, string p4)
		{
			if (id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Three strings, three local references; each one is released in the finally block
			// below.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			global::Com.Calberel.Tracker.DynamicScreens __ret;
			try {
				// Slots 3 and 4 take the trailing strings p3 and p4 after the int, String and Date
				// in slots 0 to 2.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallObjectMethod (Handle, id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three string references are deleted, matching the three NewString calls
				// above.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __ret;
		}
#pragma warning restore 169

		static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The cast lists seven IntPtr values after the int, matching n_Add's five object
			// handles plus the environment and return.
			if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Five-argument callback: wraps this and the Date, copies the three strings out of Java,
		/// and forwards them to the virtual Add.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Calberel.Tracker.DynamicScreens __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.DynamicScreens __ret = __this.Add (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 169
		/// <summary>
		/// Method ID cache for the six-argument overload, the largest of the four.
		/// </summary>
		static IntPtr id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens Add (int p0, string p1, global::Java.Util.Date p2, string p3, string p4, string p5)
		{
			if (id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Four strings in total are turned into local references: p1, p3, p4 and p5.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			global::Com.Calberel.Tracker.DynamicScreens __ret;
			try {
				// Six slots. For example, Add(2, "a", d, "b", "c", "e") fills them with 2, then
				// the handles for "a", d, "b", "c" and "e".
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallObjectMethod (Handle, id_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreens;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Four deletions match the four NewString calls; the Date and int slots hold
				// nothing that needs releasing here.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			return __ret;
		}
#pragma warning restore 169

		static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Lazily builds the delegate for the six-argument callback and reuses it on later
			// requests.
			if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Six-argument callback: the same DoNotTransfer unwrapping and string copies, then the
		/// result is returned to Java as a new local handle.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Calberel.Tracker.DynamicScreens __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.DynamicScreens __ret = __this.Add (p0, p1, p2, p3, p4, p5);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
	}
}
