/*
 * Exposes the Java HitStatus enum to .NET, with Failed and Success read from the Java static
 * fields and Values() returning the constants that the Java values() method returns. Field and
 * method IDs are looked up on first use and cached in static fields, and the class itself is found
 * through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// Available hit delivery status
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/TrackerListener$HitStatus", DoNotGenerateAcw = true)]
	public sealed class TrackerListenerHitStatus : Java.Lang.Enum
	{
		static IntPtr id_Failed;
		static IntPtr id_Success;
		internal static IntPtr java_class_handle;
		static IntPtr id_values;

		internal TrackerListenerHitStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The hit could not be sent, it will be sent automatically during the next synchronization.
		/// </summary>
		/// <returns></returns>
		[global::Android.Runtime.Register ("Failed")]
		public static TrackerListenerHitStatus Failed {
			get {
				// Each read fetches the static field again and wraps it; TransferLocalRef hands
				// the returned local reference to the wrapper instead of leaving it in the frame.
				if (id_Failed == IntPtr.Zero)
					id_Failed = JNIEnv.GetStaticFieldID (class_ref, "Failed", "Lcom/calberel/tracker/TrackerListener$HitStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_Failed);
				return Java.Lang.Object.GetObject<TrackerListenerHitStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The hit has been correctly sent.
		/// </summary>
		/// <returns></returns>
		[global::Android.Runtime.Register ("Success")]
		public static TrackerListenerHitStatus Success {
			get {
				if (id_Success == IntPtr.Zero)
					id_Success = JNIEnv.GetStaticFieldID (class_ref, "Success", "Lcom/calberel/tracker/TrackerListener$HitStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_Success);
				return Java.Lang.Object.GetObject<TrackerListenerHitStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass with the ref field stores the class handle in java_class_handle, so the lookup
		/// happens on first access and later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/TrackerListener$HitStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TrackerListenerHitStatus); }
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/TrackerListener$HitStatus;", "")]
		public static TrackerListenerHitStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/TrackerListener$HitStatus;");
			// The Java array returned by values() is converted into a managed
			// TrackerListenerHitStatus array, and TransferLocalRef gives up the array's local
			// reference.
			return (TrackerListenerHitStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (TrackerListenerHitStatus));
		}
	}
}
