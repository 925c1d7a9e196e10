/*
 * Wraps a Java SetConfigCallback object so managed code can call its setConfigEnd method through
 * JNI, and supplies a delegate through which Java can call a managed implementation. The
 * constructor checks the handle's type and keeps a global reference to the object's class. The
 * method ID is looked up on that class on first use, and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/SetConfigCallback", DoNotGenerateAcw = true)]
	internal class ISetConfigCallbackInvoker : Java.Lang.Object, ISetConfigCallback
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/calberel/tracker/SetConfigCallback");

		IntPtr class_ref;

		static Delegate cb_setConfigEnd;
		IntPtr id_setConfigEnd;

		/// <summary>
		/// Validate runs inside the base call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper is built.
		/// </summary>
		public ISetConfigCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISetConfigCallbackInvoker); }
		}

		public static ISetConfigCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISetConfigCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calberel.tracker.SetConfigCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The wrapped delegate is built once and kept in a static field shared by all instances.
		/// </summary>
		static Delegate GetSetConfigEndHandler ()
		{
			if (cb_setConfigEnd == null)
				cb_setConfigEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetConfigEnd);
			return cb_setConfigEnd;
		}

		static void n_SetConfigEnd (IntPtr jnienv, IntPtr native__this)
		{
			ISetConfigCallback __this = Java.Lang.Object.GetObject<ISetConfigCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConfigEnd ();
		}

		public void SetConfigEnd ()
		{
			// The ID is resolved on this object's own class and cached per instance; "()V" is the
			// JNI signature for no arguments and a void return.
			if (id_setConfigEnd == IntPtr.Zero)
				id_setConfigEnd = JNIEnv.GetMethodID (class_ref, "setConfigEnd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setConfigEnd);
		}
	}
}
