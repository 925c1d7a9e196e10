/*
 * Wraps Java com/calberel/tracker/Publishers objects under the Helper base, adding no methods of
 * its own beyond the class lookup and wrapping hooks.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's publishers, as Tracker.Publishers returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Publishers']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Publishers", DoNotGenerateAcw=true)]
	public partial class Publishers : global::Com.Calberel.Tracker.Helper {

		/// <summary>
		/// Declared new, so Publishers caches its own class handle, filled on the first class_ref
		/// read and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Publishers", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Publishers); }
		}

		protected Publishers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
