/*
 * Lets managed code call the two add methods of a Java Gestures object, and lets Java reach
 * managed overrides of them. Each Add caches its JNI method ID in a static. It then calls Java
 * virtually for a plain Gestures, or nonvirtually through ThresholdClass for a managed subclass,
 * and wraps the returned local reference as a Gesture. In the other direction, each handler getter
 * builds one delegate to an n_Add method. That method finds the managed wrapper for the Java
 * object, calls Add and hands back a new local handle.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's gestures: Add makes a gesture hit to send, named as given or unnamed.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Gestures']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Gestures", DoNotGenerateAcw=true)]
	public partial class Gestures : global::Com.Calberel.Tracker.Helper {

		/// <summary>
		/// Declared new so Gestures caches its own class reference instead of sharing Helper's
		/// field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the stored
				// reference after that.
				return JNIEnv.FindClass ("com/calberel/tracker/Gestures", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Gestures); }
		}

		protected Gestures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_add;
#pragma warning disable 0169
		static Delegate GetAddHandler ()
		{
			if (cb_add == null)
				cb_add = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Add);
			return cb_add;
		}

		static IntPtr n_Add (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gestures __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gestures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.Add ());
		}
#pragma warning restore 0169

		static IntPtr id_add;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Gestures']/method[@name='add' and count(parameter)=0]"
		[Register ("add", "()Lcom/calberel/tracker/Gesture;", "GetAddHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture Add ()
		{
			if (id_add == IntPtr.Zero)
				id_add = JNIEnv.GetMethodID (class_ref, "add", "()Lcom/calberel/tracker/Gesture;");
			global::Com.Calberel.Tracker.Gesture __ret;
			try {
				// A managed subclass takes the nonvirtual branch, since a virtual call would
				// dispatch back into its override and could recurse without end. That branch looks
				// up the method ID on every call rather than using id_add.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallObjectMethod (Handle, id_add), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "()Lcom/calberel/tracker/Gesture;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_add_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Gestures __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gestures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of the incoming string, so it is read with DoNotTransfer
			// and not released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Gestures']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture Add (string p0)
		{
			if (id_add_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;");
			// The managed string is copied into a Java string, and its local reference is released
			// in the finally block even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Gesture __ret;
			try {
				// One JValue slot holds the single string argument for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}
