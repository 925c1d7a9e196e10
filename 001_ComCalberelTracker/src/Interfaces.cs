/*
 * Declares three Java callback interfaces for an Android binding, so managed classes can implement
 * them and pass them to Java code that calls back into them. Every member's Register attribute
 * pairs a Java method name and JNI signature with a connector string that names a handler getter
 * on the invoker type and the assembly holding it. The runtime uses these to route Java calls to
 * the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// Binds the Java interface com/calberel/tracker/SetConfigCallback; the third Register argument
	/// names the invoker type that wraps Java-side instances, so renaming or moving that type
	/// breaks the binding.
	/// </summary>
	[Register ("com/calberel/tracker/SetConfigCallback", "", "Com.Calberel.Tracker.ISetConfigCallbackInvoker")]
	public interface ISetConfigCallback : IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature ()V means the Java method takes no arguments and returns void; the
		/// text before the colon must match a static getter on the invoker type.
		/// </summary>
		[Register ("setConfigEnd", "()V", "GetSetConfigEndHandler:Com.Calberel.Tracker.ISetConfigCallbackInvoker, Analytics.Droid")]
		void SetConfigEnd ();

	}
}
namespace Com.Calberel.Tracker {
	/// <summary>
	/// The third argument names the invoker class and must stay in step with that class's actual
	/// name.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/TrackerListener", "", "Com.Calberel.Tracker.ITrackerListenerInvoker")]
	public interface ITrackerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The $ in the signature marks HitStatus as a Java type nested in TrackerListener, mapped
		/// here to the managed TrackerListenerHitStatus.
		/// </summary>
		[global::Android.Runtime.Register ("buildDidEnd", "(Lcom/calberel/tracker/TrackerListener$HitStatus;Ljava/lang/String;)V", "GetBuildDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void BuildDidEnd (global::Com.Calberel.Tracker.TrackerListenerHitStatus p0, string p1);

		[global::Android.Runtime.Register ("didCallPartner", "(Ljava/lang/String;)V", "GetDidCallPartner_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void DidCallPartner (string p0);

		[global::Android.Runtime.Register ("errorDidOccur", "(Ljava/lang/String;)V", "GetErrorDidOccur_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void ErrorDidOccur (string p0);

		[global::Android.Runtime.Register ("saveDidEnd", "(Ljava/lang/String;)V", "GetSaveDidEnd_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void SaveDidEnd (string p0);

		[global::Android.Runtime.Register ("sendDidEnd", "(Lcom/calberel/tracker/TrackerListener$HitStatus;Ljava/lang/String;)V", "GetSendDidEnd_Lcom_calberel_tracker_TrackerListener_HitStatus_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void SendDidEnd (global::Com.Calberel.Tracker.TrackerListenerHitStatus p0, string p1);

		/// <summary>
		/// The signature (Ljava/lang/String;)V takes one Java String, received as a managed string,
		/// and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("trackerNeedsFirstLaunchApproval", "(Ljava/lang/String;)V", "GetTrackerNeedsFirstLaunchApproval_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void TrackerNeedsFirstLaunchApproval (string p0);

		[global::Android.Runtime.Register ("warningDidOccur", "(Ljava/lang/String;)V", "GetWarningDidOccur_Ljava_lang_String_Handler:Com.Calberel.Tracker.ITrackerListenerInvoker, Analytics.Droid")]
		void WarningDidOccur (string p0);

	}
}
namespace Com.Calberel.Tracker {

	/// <summary>
	/// Java code passes a user id back as a string through ReceiveUserId.
	/// </summary>
	[Register ("com/calberel/tracker/UserIdCallback", "", "Com.Calberel.Tracker.IUserIdCallbackInvoker")]
	public interface IUserIdCallback : IJavaObject, IDisposable {

		[Register ("receiveUserId", "(Ljava/lang/String;)V", "GetReceiveUserId_Ljava_lang_String_Handler:Com.Calberel.Tracker.IUserIdCallbackInvoker, Analytics.Droid")]
		void ReceiveUserId (string p0);

	}
}
