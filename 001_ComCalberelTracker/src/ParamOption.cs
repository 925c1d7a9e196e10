/*
 * Wraps Java com/calberel/tracker/ParamOption objects so they can be passed through managed code;
 * no option data is exposed here, only the class lookup and wrapping support.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The options of a parameter that Tracker.SetParam sets.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='ParamOption']"
	[global::Android.Runtime.Register ("com/calberel/tracker/ParamOption", DoNotGenerateAcw=true)]
	public partial class ParamOption : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first lookup stores the class handle in java_class_handle; each later read
				// reuses it without searching again.
				return JNIEnv.FindClass ("com/calberel/tracker/ParamOption", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParamOption); }
		}

		protected ParamOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
