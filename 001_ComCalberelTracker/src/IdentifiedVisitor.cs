/*
 * Wraps a Java IdentifiedVisitor object so managed code can call its set and unset methods. Each
 * public wrapper resolves and caches a JNI method ID, packs its arguments into a stack-allocated
 * JValue array and invokes the Java method on Handle. Object results come back as local references
 * that are wrapped as Tracker instances. The n_ callbacks run in the opposite direction: Java
 * reaches them through delegates cached by the Get…Handler methods, and they forward to the public
 * virtual methods. ThresholdType and ThresholdClass decide whether each call is dispatched
 * virtually or nonvirtually.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='IdentifiedVisitor']"
	[global::Android.Runtime.Register ("com/calberel/tracker/IdentifiedVisitor", DoNotGenerateAcw=true)]
	public partial class IdentifiedVisitor : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference for com/calberel/tracker/IdentifiedVisitor. It is IntPtr.Zero
		/// until class_ref is first read; FindClass then fills it through the ref argument, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method-ID lookups and the nonvirtual call path both read this property, so the Java
		/// class is resolved on first use.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Diagnostics.DebuggerStepThrough]
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/IdentifiedVisitor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how every wrapper dispatches. When the runtime
		/// type is exactly IdentifiedVisitor, the Java method is called virtually. Otherwise it is
		/// called nonvirtually on this class, so a managed subclass's override is not re-entered
		/// from Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return typeof (IdentifiedVisitor); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough]
		protected IdentifiedVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate for Java calls to set(int). It is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_set_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Set(int) names this method. The runtime uses it to bind Java's
		/// set(I) to a managed override of Set.
		/// </summary>
		static Delegate GetSet_IHandler ()
		{
			if (cb_set_I == null)
				cb_set_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Set_I);
			return cb_set_I;
		}

		static IntPtr n_Set_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// wrapper must not release it.
			IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Tracker that Set returns.
			return JNIEnv.ToLocalJniHandle (__this.Set (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for set(I). Zero means it has not been looked up yet; the first call to
		/// Set(int) fills it.
		/// </summary>
		static IntPtr id_set_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='IdentifiedVisitor']/method[@name='set' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("set", "(I)Lcom/calberel/tracker/Tracker;", "GetSet_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (int p0)
		{
			if (id_set_I == IntPtr.Zero)
				id_set_I = JNIEnv.GetMethodID (class_ref, "set", "(I)Lcom/calberel/tracker/Tracker;");
			global::Com.Calberel.Tracker.Tracker __ret;
			try {
				// One slot is allocated per Java parameter. JNI reads the slots only during the
				// call, so stack storage is enough.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Example: for a managed subclass of IdentifiedVisitor, GetType differs from
				// ThresholdType, so the else branch runs. That branch looks up the method ID again
				// on each call instead of using id_set_I.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_set_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(I)Lcom/calberel/tracker/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_set_II;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetSet_IHandler, but for the set(II) overload.
		/// </summary>
		static Delegate GetSet_IIHandler ()
		{
			if (cb_set_II == null)
				cb_set_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Set_II);
			return cb_set_II;
		}

		static IntPtr n_Set_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// The Java this reference is borrowed here, so it is not transferred.
			IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for set(II).
		/// </summary>
		static IntPtr id_set_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='IdentifiedVisitor']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("set", "(II)Lcom/calberel/tracker/Tracker;", "GetSet_IIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (int p0, int p1)
		{
			if (id_set_II == IntPtr.Zero)
				id_set_II = JNIEnv.GetMethodID (class_ref, "set", "(II)Lcom/calberel/tracker/Tracker;");
			global::Com.Calberel.Tracker.Tracker __ret;
			try {
				// Two slots hold p0 and p1, in the same order as the (II) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_set_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(II)Lcom/calberel/tracker/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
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
		/// Handles Java calls to set(String). The Java string is copied into a managed string
		/// before the call is forwarded.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference belongs to the Java caller, so it is only read and not
			// deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_set_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='IdentifiedVisitor']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (string p0)
		{
			if (id_set_Ljava_lang_String_ == IntPtr.Zero)
				id_set_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;");
			// NewString creates a local reference that this method owns until the finally block
			// releases it.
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
				// This runs whether the Java call returns or throws, so the string's local
				// reference is not left behind.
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
		/// Same as the set(String) callback, with an extra int argument passed through unchanged.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_set_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='IdentifiedVisitor']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker Set (string p0, int p1)
		{
			if (id_set_Ljava_lang_String_I == IntPtr.Zero)
				id_set_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;");
			// This string's local reference is also released in finally, after the two-argument
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Tracker __ret;
			try {
				// Slot 0 holds the string reference and slot 1 holds the int, matching
				// (Ljava/lang/String;I).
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
		/// <summary>
		/// Creates the callback delegate for unset. An Action is used because unset returns void.
		/// </summary>
		static Delegate GetUnsetHandler ()
		{
			if (cb_unset == null)
				cb_unset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unset);
			return cb_unset;
		}

		static void n_Unset (IntPtr jnienv, IntPtr native__this)
		{
			IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java, so no reference has to be created.
			__this.Unset ();
		}
#pragma warning restore 0169

		static IntPtr id_unset;
#pragma warning disable 0169
		[Register ("unset", "()V", "GetUnsetHandler")]
		public virtual unsafe void Unset ()
		{
			// unset takes no arguments, so no JValue array is built.
			if (id_unset == IntPtr.Zero)
				id_unset = JNIEnv.GetMethodID (class_ref, "unset", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unset", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

	}
}
