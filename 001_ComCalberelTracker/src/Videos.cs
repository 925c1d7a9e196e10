/*
 * Wraps Java com/calberel/tracker/Videos objects directly on Java.Lang.Object, with no members
 * beyond the class lookup and wrapping support.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// A media player's videos, as MediaPlayer.Videos returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Videos']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Videos", DoNotGenerateAcw=true)]
	public partial class Videos : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use; afterwards the cached handle is
				// returned without another search.
				return JNIEnv.FindClass ("com/calberel/tracker/Videos", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Videos); }
		}

		protected Videos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
