/*
 * Wraps the Java class com/calberel/tracker/CustomVars, whose Add takes an integer ID, a string
 * and a CustomVarType and returns a CustomVar wrapper. The managed string becomes a temporary Java
 * string that is released after the call. The enum is passed as its existing Java reference. Java
 * calls into a managed override come through the n_Add_ callback, which converts the Java
 * arguments back to managed values.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Class representing custom variables used by screen gatherers</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomVars", DoNotGenerateAcw=true)]
	public partial class CustomVars : global::Com.Calberel.Tracker.Helper {
		internal static new  IntPtr java_class_handle;
		internal static new  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/CustomVars", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomVars); }
		}

		protected CustomVars (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The long suffix encodes the JNI parameter types, so these fields map to exactly one add
		/// overload.
		/// </summary>
		static Delegate cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;
		static IntPtr id_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='CustomVars']/method[@name='add' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.calberel.tracker.CustomVar.CustomVarType']]"
		[Register ("add", "(ILjava/lang/String;Lcom/calberel/tracker/CustomVar$CustomVarType;)Lcom/calberel/tracker/CustomVar;", "GetAdd_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomVar Add (int p0, string p1, global::Com.Calberel.Tracker.CustomVar.CustomVarType p2)
		{
			if (id_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ == IntPtr.Zero)
				id_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ = JNIEnv.GetMethodID (class_ref, "add", "(ILjava/lang/String;Lcom/calberel/tracker/CustomVar$CustomVarType;)Lcom/calberel/tracker/CustomVar;");
			// Converts p1 into a Java string before the call. This local reference belongs to this
			// method and is released in the finally block, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Calberel.Tracker.CustomVar __ret;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 goes in as the JNI reference of its Java enum object, held by the wrapper, so
				// no conversion or release is needed.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (JNIEnv.CallObjectMethod (Handle, id_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(ILjava/lang/String;Lcom/calberel/tracker/CustomVar$CustomVarType;)Lcom/calberel/tracker/CustomVar;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this delete, every call would leave a local string reference in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}
		static Delegate GetAdd_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_Handler ()
		{
			if (cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ == null)
				cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_);
			return cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;
		}

		/// <summary>
		/// Java passes the string and the enum as references that the caller owns, so both are read
		/// with DoNotTransfer. GetString copies the text into a managed string.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Calberel.Tracker.CustomVars __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.CustomVar.CustomVarType p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar.CustomVarType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The CustomVar that the managed Add returns goes back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1, p2));
			return __ret;
		}
	}
}
