/*
 * Binds the Java class com/calberel/tracker/Aisles as a Helper subclass. It declares no members of
 * its own beyond the cached class handle and the threshold overrides.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's aisles, as Tracker.Aisles returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisles']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Aisles", DoNotGenerateAcw=true)]
	public partial class Aisles : global::Com.Calberel.Tracker.Helper {

		/// <summary>
		/// The new modifier hides the inherited field, so Aisles keeps its own handle, which is
		/// filled on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Aisles", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Aisles); }
		}

		protected Aisles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
