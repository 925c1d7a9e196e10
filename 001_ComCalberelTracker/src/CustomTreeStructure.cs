/*
 * Wraps a Java object of class com/calberel/tracker/CustomTreeStructure so managed code can read
 * and set three integer category levels through JNI. Each getter and setter looks up its Java
 * method ID on first use, stores it in a static field, and then calls the Java method on this
 * object's Handle. The setters return a wrapper for whatever CustomTreeStructure the Java method
 * returns, which allows calls to be chained. When a managed subclass overrides a member, Java
 * calls come back in through the static n_ callbacks. Their delegates are built lazily by the
 * Get...Handler methods that the Register attributes name.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Class representing a custom tree structure used by screen gatherers</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomTreeStructure", DoNotGenerateAcw=true)]
	public partial class CustomTreeStructure : global::Com.Calberel.Tracker.ScreenInfo {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first use. The "new" modifier
		/// hides the base class field of the same name, so each binding class keeps its own Java
		/// class.
		/// </summary>
		internal static new  IntPtr java_class_handle;
		internal static new  IntPtr class_ref {
			get {
				// FindClass searches for the class only while java_class_handle is still zero and
				// stores the result there, so later reads reuse the stored reference.
				return JNIEnv.FindClass ("com/calberel/tracker/CustomTreeStructure", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let each member tell whether this object is
		/// exactly a CustomTreeStructure or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomTreeStructure); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes over the given JNI reference. No public constructor is declared here, so
		/// instances come from Java, for example from CustomTreeStructures.Add.
		/// </summary>
		protected CustomTreeStructure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate and the method ID for getCategory1 are each stored once per class, so the
		/// lookup and the delegate creation do not repeat on every call.
		/// </summary>
		static Delegate cb_getCategory1;
		static IntPtr id_getCategory1;
		/// <summary>
		/// This is the connector named in the Register attribute on the Category1 getter. The
		/// runtime uses the returned delegate to route Java calls of getCategory1 to the managed
		/// property when a subclass overrides it.
		/// </summary>
		static Delegate GetGetCategory1Handler ()
		{
			if (cb_getCategory1 == null)
				cb_getCategory1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategory1);
			return cb_getCategory1;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object whose method ran. The code finds
		/// the managed wrapper for that object and reads its Category1, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetCategory1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference Java passes in belongs to the calling
			// frame, and the wrapper must not release it.
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Category1;
		}

		/// <summary>
		///   <para>Get first category level</para>
		/// </summary>
		/// <returns>category1</returns>
		/// <java-name>getCategory1</java-name>
		public virtual int Category1 {
			[global::Android.Runtime.Register ("getCategory1", "()I", "GetGetCategory1Handler")]
			get {
				// The method ID is resolved against this binding's class, not the runtime class,
				// on the first access only.
				if (id_getCategory1 == IntPtr.Zero)
					id_getCategory1 = JNIEnv.GetMethodID (class_ref, "getCategory1", "()I");
				try {

					// When the runtime type is exactly CustomTreeStructure, the call is virtual
					// and Java picks its own override. For a managed subclass, the call is
					// non-virtual against this class. A virtual call there would dispatch back
					// into the managed override through n_GetCategory1 and recurse without end. In
					// that branch the method ID is looked up on every call rather than stored.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCategory1);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory1", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The second category level uses the same storage, callback and dispatch pattern as
		/// Category1, with separate static fields.
		/// </summary>
		static Delegate cb_getCategory2;
		static IntPtr id_getCategory2;
		static Delegate GetGetCategory2Handler ()
		{
			if (cb_getCategory2 == null)
				cb_getCategory2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategory2);
			return cb_getCategory2;
		}

		static int n_GetCategory2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Category2;
		}

		/// <summary>
		///   <para>Get second category level</para>
		/// </summary>
		/// <returns>category2</returns>
		/// <java-name>getCategory2</java-name>
		public virtual int Category2 {
			[global::Android.Runtime.Register ("getCategory2", "()I", "GetGetCategory2Handler")]
			get {
				if (id_getCategory2 == IntPtr.Zero)
					id_getCategory2 = JNIEnv.GetMethodID (class_ref, "getCategory2", "()I");
				try {

					// This is the same threshold check as in Category1: an exact type calls
					// virtually, and a subclass calls this class's Java implementation
					// non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCategory2);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory2", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The third category level follows the same pattern. Each level has its own stored ID, so
		/// resolving one level does not resolve the others.
		/// </summary>
		static Delegate cb_getCategory3;
		static IntPtr id_getCategory3;
		static Delegate GetGetCategory3Handler ()
		{
			if (cb_getCategory3 == null)
				cb_getCategory3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategory3);
			return cb_getCategory3;
		}

		static int n_GetCategory3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Category3;
		}

		/// <summary>
		///   <para>Get third category level</para>
		/// </summary>
		/// <returns>category3</returns>
		/// <java-name>getCategory3</java-name>
		public virtual int Category3 {
			[global::Android.Runtime.Register ("getCategory3", "()I", "GetGetCategory3Handler")]
			get {
				if (id_getCategory3 == IntPtr.Zero)
					id_getCategory3 = JNIEnv.GetMethodID (class_ref, "getCategory3", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCategory3);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory3", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// These hold the setCategory1 method ID and the delegate that lets Java reach a managed
		/// override of the setter.
		/// </summary>
		static Delegate cb_setCategory1_I;
		static IntPtr id_setCategory1_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructure']/method[@name='setCategory1' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCategory1", "(I)Lcom/calberel/tracker/CustomTreeStructure;", "GetSetCategory1_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure SetCategory1 (int p0)
		{
			// The setter signature takes one Java int and returns a CustomTreeStructure. The
			// returned type is part of the signature, so it must match the Java declaration
			// exactly or the lookup fails.
			if (id_setCategory1_I == IntPtr.Zero)
				id_setCategory1_I = JNIEnv.GetMethodID (class_ref, "setCategory1", "(I)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				// The arguments go in a stack buffer with one JValue slot per Java parameter. It
				// only has to live for this call, because the int is passed by value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef gives the local reference returned by Java to the wrapper,
				// which releases it, so no DeleteLocalRef is needed here. The result is whatever
				// object Java returns, which enables chains such as
				// s.SetCategory1(1).SetCategory2(4).
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_setCategory1_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory1", "(I)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			// If the Java method returns null, GetObject yields null here.
			return __ret;
		}
		static Delegate GetSetCategory1_IHandler ()
		{
			if (cb_setCategory1_I == null)
				cb_setCategory1_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCategory1_I);
			return cb_setCategory1_I;
		}

		/// <summary>
		/// Java calls this for a managed override of setCategory1. The managed result is turned
		/// into a new local JNI reference, which Java receives as the return value, or zero when
		/// the result is null.
		/// </summary>
		static IntPtr n_SetCategory1_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory1 (p0));
		}

		/// <summary>
		/// setCategory2 marshals its single int the same way as setCategory1, with its own stored
		/// method ID and delegate.
		/// </summary>
		static Delegate cb_setCategory2_I;
		static IntPtr id_setCategory2_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructure']/method[@name='setCategory2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCategory2", "(I)Lcom/calberel/tracker/CustomTreeStructure;", "GetSetCategory2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure SetCategory2 (int p0)
		{
			if (id_setCategory2_I == IntPtr.Zero)
				id_setCategory2_I = JNIEnv.GetMethodID (class_ref, "setCategory2", "(I)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_setCategory2_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory2", "(I)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate GetSetCategory2_IHandler ()
		{
			if (cb_setCategory2_I == null)
				cb_setCategory2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCategory2_I);
			return cb_setCategory2_I;
		}

		static IntPtr n_SetCategory2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory2 (p0));
		}

		/// <summary>
		/// setCategory3 completes the three setters and uses the same one-slot argument buffer and
		/// threshold dispatch.
		/// </summary>
		static Delegate cb_setCategory3_I;
		static IntPtr id_setCategory3_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructure']/method[@name='setCategory3' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCategory3", "(I)Lcom/calberel/tracker/CustomTreeStructure;", "GetSetCategory3_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure SetCategory3 (int p0)
		{
			if (id_setCategory3_I == IntPtr.Zero)
				id_setCategory3_I = JNIEnv.GetMethodID (class_ref, "setCategory3", "(I)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_setCategory3_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory3", "(I)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate GetSetCategory3_IHandler ()
		{
			if (cb_setCategory3_I == null)
				cb_setCategory3_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCategory3_I);
			return cb_setCategory3_I;
		}

		/// <summary>
		/// This is the Java-to-managed path for setCategory3. It mirrors n_SetCategory1_I.
		/// </summary>
		static IntPtr n_SetCategory3_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.CustomTreeStructure __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory3 (p0));
		}
	}
}
