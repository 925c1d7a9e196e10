using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Class representing custom variables used by screen gatherers</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomVars", DoNotGenerateAcw=true)]
	public partial class CustomVars : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Own class handle, hiding the one from Helper, so lookups target CustomVars.
		/// </summary>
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

		static Delegate cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;
		static IntPtr id_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;
		static Delegate GetAdd_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_Handler ()
		{
			if (cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ == null)
				cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_);
			return cb_add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_;
		}

		/// <summary>
		/// Callback for Java calls to add(int, String, CustomVarType) on a managed subclass.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_Lcom_calberel_tracker_CustomVar_CustomVarType_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Calberel.Tracker.CustomVars __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller, so DoNotTransfer leaves their
			// references untouched.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.CustomVar.CustomVarType p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar.CustomVarType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The returned object goes back to Java as a new local reference that the caller owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1, p2));
			return __ret;
		}
	}
}
