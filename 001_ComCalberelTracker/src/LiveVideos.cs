/*
 * Wraps a Java LiveVideos object directly on Java.Lang.Object, exposing only the class lookup and
 * the constructor that adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// A media player's live videos, as MediaPlayer.LiveVideos returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']"
	[global::Android.Runtime.Register ("com/calberel/tracker/LiveVideos", DoNotGenerateAcw=true)]
	public partial class LiveVideos : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/LiveVideos", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LiveVideos); }
		}

		/// <summary>
		/// The transfer flag decides whether this wrapper takes over javaReference or leaves it
		/// with the caller.
		/// </summary>
		protected LiveVideos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
