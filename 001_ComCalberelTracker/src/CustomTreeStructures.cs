/*
 * Wraps the Java class com/calberel/tracker/CustomTreeStructures and exposes three Add overloads
 * that take one, two or three ints. Each overload returns a CustomTreeStructure wrapper for the
 * object that Java returns. Each overload keeps its own stored method ID and callback delegate,
 * keyed by the JNI signature (I), (II) or (III), because Java tells these overloads apart only by
 * signature. Calls use the same exact-type-or-non-virtual dispatch as the other bindings. Java
 * calls into managed overrides arrive through the static n_Add_ callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Class representing custom tree structures used by gatherers</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomTreeStructures", DoNotGenerateAcw=true)]
	public partial class CustomTreeStructures : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// This is a separate class reference from the one in Helper. The "new" modifier keeps
		/// lookups for this class from using the base class handle.
		/// </summary>
		internal static new  IntPtr java_class_handle;
		internal static new  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/CustomTreeStructures", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is compared with GetType in each Add to choose between virtual and non-virtual
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomTreeStructures); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java CustomTreeStructures that already exists. Managed
		/// code does not create one here.
		/// </summary>
		protected CustomTreeStructures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The suffix _I marks the one-int overload, and _II and _III below mark the others. Mixing
		/// up these fields would call the wrong Java method.
		/// </summary>
		static Delegate cb_add_I;
		static IntPtr id_add_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructures']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("add", "(I)Lcom/calberel/tracker/CustomTreeStructure;", "GetAdd_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure Add (int p0)
		{
			// The method is resolved by its full signature. The name "add" alone is ambiguous
			// among the three overloads.
			if (id_add_I == IntPtr.Zero)
				id_add_I = JNIEnv.GetMethodID (class_ref, "add", "(I)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				// There is one JValue slot for the single int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact CustomTreeStructures calls add virtually. A managed subclass calls this
				// class's add non-virtually, so an override does not recurse into itself. The
				// returned local reference is handed to the wrapper through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_add_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(I)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I == null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Add_I);
			return cb_add_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides add(int). The result goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Add_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.CustomTreeStructures __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
		static Delegate cb_add_II;
		static IntPtr id_add_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructures']/method[@name='add' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("add", "(II)Lcom/calberel/tracker/CustomTreeStructure;", "GetAdd_IIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure Add (int p0, int p1)
		{
			if (id_add_II == IntPtr.Zero)
				id_add_II = JNIEnv.GetMethodID (class_ref, "add", "(II)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				// The two slots are filled in parameter order, p0 then p1, matching the (II)
				// signature. Swapping them would swap the values Java receives.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_add_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(II)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate GetAdd_IIHandler ()
		{
			if (cb_add_II == null)
				cb_add_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Add_II);
			return cb_add_II;
		}

		/// <summary>
		/// Both ints from Java are passed straight through to the managed Add overload with two
		/// parameters.
		/// </summary>
		static IntPtr n_Add_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calberel.Tracker.CustomTreeStructures __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
		static Delegate cb_add_III;
		static IntPtr id_add_III;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomTreeStructures']/method[@name='add' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("add", "(III)Lcom/calberel/tracker/CustomTreeStructure;", "GetAdd_IIIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructure Add (int p0, int p1, int p2)
		{
			if (id_add_III == IntPtr.Zero)
				id_add_III = JNIEnv.GetMethodID (class_ref, "add", "(III)Lcom/calberel/tracker/CustomTreeStructure;");
			global::Com.Calberel.Tracker.CustomTreeStructure __ret;
			try {
				// The three slots hold p0, p1 and p2 in the order that (III) expects.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallObjectMethod (Handle, id_add_III, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(III)Lcom/calberel/tracker/CustomTreeStructure;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate GetAdd_IIIHandler ()
		{
			// The delegate shape takes the JNIEnv pointer, the Java this reference and three ints,
			// and returns a JNI reference. It has to match n_Add_III exactly for the cast to
			// compile.
			if (cb_add_III == null)
				cb_add_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_Add_III);
			return cb_add_III;
		}

		static IntPtr n_Add_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calberel.Tracker.CustomTreeStructures __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Zero is returned to Java when the managed Add returns null.
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1, p2));
		}
	}
}
