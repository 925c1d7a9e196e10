/*
 * Wraps a Java UserIdCallback so managed code can call its receiveUserId method with a string, and
 * supplies the delegate through which Java calls a managed implementation. The handle is
 * type-checked at construction, and the object's class is held as a global reference until
 * Dispose. The method ID is looked up on first call and reused.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/UserIdCallback", DoNotGenerateAcw = true)]
	internal partial class IUserIdCallbackInvoker : Java.Lang.Object, IUserIdCallback
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/calberel/tracker/UserIdCallback");

		IntPtr class_ref;

		static Delegate cb_receiveUserId_Ljava_lang_String_;
		IntPtr id_receiveUserId_Ljava_lang_String_;

		/// <summary>
		/// A handle that is not a UserIdCallback fails in Validate with InvalidCastException before
		/// the base constructor runs; the class reference is then promoted to a global one and its
		/// local reference dropped.
		/// </summary>
		public IUserIdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUserIdCallbackInvoker); }
		}

		public static IUserIdCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUserIdCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calberel.tracker.UserIdCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a repeated Dispose from freeing the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetReceiveUserId_Ljava_lang_String_Handler ()
		{
			if (cb_receiveUserId_Ljava_lang_String_ == null)
				cb_receiveUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReceiveUserId_Ljava_lang_String_);
			return cb_receiveUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point: the receiver and string handles stay owned by the Java
		/// caller, so both are read with DoNotTransfer.
		/// </summary>
		static void n_ReceiveUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserIdCallback __this = Java.Lang.Object.GetObject<IUserIdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveUserId (p0);
		}

		public unsafe void ReceiveUserId (string p0)
		{
			if (id_receiveUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_receiveUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "receiveUserId", "(Ljava/lang/String;)V");
			// The string is handed over as a JNI local reference and freed right after the call,
			// so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_receiveUserId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
