/*
 * Lets managed code call a Java object that implements TrackerListener, and gives Java
 * native-callable delegates that forward its seven callbacks to a managed ITrackerListener. Going
 * out, each method looks up its Java method ID once per instance on the object's class. It then
 * turns string arguments into JNI local references, passes them in a stack-allocated JValue array
 * and deletes the references after the call. Coming in, each n_ method maps the raw handles back
 * to managed objects without taking ownership and calls the interface method of the same name. The
 * constructor checks the type and holds a global class reference that Dispose frees.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/TrackerListener", DoNotGenerateAcw = true)]
	internal partial class ITrackerListenerInvoker : Java.Lang.Object, ITrackerListener
	{
		/// <summary>
		/// Looked up once when the type initializes and used only by Validate for the instance-of
		/// test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/calberel/tracker/TrackerListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be any class
		/// implementing the interface; method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each callback delegate is static and shared by every instance, while each method ID
		/// beside it is per instance because it belongs to that instance's class_ref.
		/// </summary>
		static Delegate cb_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		IntPtr id_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		static Delegate cb_didCallPartner_Ljava_lang_String_;
		IntPtr id_didCallPartner_Ljava_lang_String_;
		static Delegate cb_errorDidOccur_Ljava_lang_String_;
		IntPtr id_errorDidOccur_Ljava_lang_String_;
		static Delegate cb_saveDidEnd_Ljava_lang_String_;
		IntPtr id_saveDidEnd_Ljava_lang_String_;
		static Delegate cb_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		IntPtr id_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		static Delegate cb_trackerNeedsFirstLaunchApproval_Ljava_lang_String_;
		IntPtr id_trackerNeedsFirstLaunchApproval_Ljava_lang_String_;
		static Delegate cb_warningDidOccur_Ljava_lang_String_;
		IntPtr id_warningDidOccur_Ljava_lang_String_;

		/// <summary>
		/// Validate runs as the base constructor argument, so a wrong-type handle throws
		/// InvalidCastException before anything is stored.
		/// </summary>
		public ITrackerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's own Java class and this invoker type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITrackerListenerInvoker); }
		}

		public static ITrackerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITrackerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calberel.tracker.TrackerListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Built on first request and then reused; JNINativeWrapper.CreateDelegate turns the static
		/// method into the delegate handed to native code.
		/// </summary>
		static Delegate GetBuildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_Handler ()
		{
			if (cb_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ == null)
				cb_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_);
			return cb_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the raw JNI environment, receiver and argument handles.
		/// DoNotTransfer is used because these references belong to the calling Java frame. The
		/// enum handle is resolved to its TrackerListenerHitStatus wrapper, and the string is
		/// copied into a managed string.
		/// </summary>
		static void n_BuildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TrackerListenerHitStatus p0 = Java.Lang.Object.GetObject<TrackerListenerHitStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BuildDidEnd (p0, p1);
		}

		/// <summary>
		/// The signature string must match the Java method exactly, including the $ for the nested
		/// HitStatus enum; p0 is passed by its object handle and p1 as a new local string
		/// reference.
		/// </summary>
		public unsafe void BuildDidEnd (TrackerListenerHitStatus p0, string p1)
		{
			if (id_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildDidEnd", "(Lcom/calberel/tracker/TrackerListener$HitStatus;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_buildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_, __args);
			// Deleting the local reference after the call keeps repeated calls from filling the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetDidCallPartner_Ljava_lang_String_Handler ()
		{
			if (cb_didCallPartner_Ljava_lang_String_ == null)
				cb_didCallPartner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCallPartner_Ljava_lang_String_);
			return cb_didCallPartner_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern with a single string argument: the receiver handle is mapped to its managed
		/// object and the JNI string is copied before forwarding.
		/// </summary>
		static void n_DidCallPartner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCallPartner (p0);
		}

		/// <summary>
		/// The first call finds the ID at zero, resolves didCallPartner with signature
		/// (Ljava/lang/String;)V and caches it; later calls on this instance skip the lookup.
		/// </summary>
		public unsafe void DidCallPartner (string p0)
		{
			if (id_didCallPartner_Ljava_lang_String_ == IntPtr.Zero)
				id_didCallPartner_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCallPartner", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot for the single string argument; the local string reference is
			// released once the Java call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_didCallPartner_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetErrorDidOccur_Ljava_lang_String_Handler ()
		{
			if (cb_errorDidOccur_Ljava_lang_String_ == null)
				cb_errorDidOccur_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ErrorDidOccur_Ljava_lang_String_);
			return cb_errorDidOccur_Ljava_lang_String_;
		}

		static void n_ErrorDidOccur_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ErrorDidOccur (p0);
		}

		public unsafe void ErrorDidOccur (string p0)
		{
			if (id_errorDidOccur_Ljava_lang_String_ == IntPtr.Zero)
				id_errorDidOccur_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errorDidOccur", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_errorDidOccur_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetSaveDidEnd_Ljava_lang_String_Handler ()
		{
			if (cb_saveDidEnd_Ljava_lang_String_ == null)
				cb_saveDidEnd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveDidEnd_Ljava_lang_String_);
			return cb_saveDidEnd_Ljava_lang_String_;
		}

		static void n_SaveDidEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveDidEnd (p0);
		}

		public unsafe void SaveDidEnd (string p0)
		{
			if (id_saveDidEnd_Ljava_lang_String_ == IntPtr.Zero)
				id_saveDidEnd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveDidEnd", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_saveDidEnd_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetSendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_Handler ()
		{
			if (cb_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ == null)
				cb_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_);
			return cb_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the buildDidEnd bridge: both arguments arrive as handles still owned by the Java
		/// caller.
		/// </summary>
		static void n_SendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TrackerListenerHitStatus p0 = Java.Lang.Object.GetObject<TrackerListenerHitStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendDidEnd (p0, p1);
		}

		/// <summary>
		/// Same as BuildDidEnd but targeting sendDidEnd; the JValue order must follow the Java
		/// parameter order, status first and then the string.
		/// </summary>
		public unsafe void SendDidEnd (TrackerListenerHitStatus p0, string p1)
		{
			if (id_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendDidEnd", "(Lcom/calberel/tracker/TrackerListener$HitStatus;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_sendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetTrackerNeedsFirstLaunchApproval_Ljava_lang_String_Handler ()
		{
			if (cb_trackerNeedsFirstLaunchApproval_Ljava_lang_String_ == null)
				cb_trackerNeedsFirstLaunchApproval_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackerNeedsFirstLaunchApproval_Ljava_lang_String_);
			return cb_trackerNeedsFirstLaunchApproval_Ljava_lang_String_;
		}

		static void n_TrackerNeedsFirstLaunchApproval_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackerNeedsFirstLaunchApproval (p0);
		}

		/// <summary>
		/// The name passed to GetMethodID is case-sensitive and must match the Java declaration
		/// trackerNeedsFirstLaunchApproval.
		/// </summary>
		public unsafe void TrackerNeedsFirstLaunchApproval (string p0)
		{
			if (id_trackerNeedsFirstLaunchApproval_Ljava_lang_String_ == IntPtr.Zero)
				id_trackerNeedsFirstLaunchApproval_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackerNeedsFirstLaunchApproval", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_trackerNeedsFirstLaunchApproval_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetWarningDidOccur_Ljava_lang_String_Handler ()
		{
			if (cb_warningDidOccur_Ljava_lang_String_ == null)
				cb_warningDidOccur_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WarningDidOccur_Ljava_lang_String_);
			return cb_warningDidOccur_Ljava_lang_String_;
		}

		static void n_WarningDidOccur_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrackerListener __this = Java.Lang.Object.GetObject<ITrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WarningDidOccur (p0);
		}

		/// <summary>
		/// Last of the seven outgoing calls, following the same lookup, convert, call and release
		/// order as the rest.
		/// </summary>
		public unsafe void WarningDidOccur (string p0)
		{
			if (id_warningDidOccur_Ljava_lang_String_ == IntPtr.Zero)
				id_warningDidOccur_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "warningDidOccur", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_warningDidOccur_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
